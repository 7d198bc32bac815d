/*
 * Walks a type's public properties by reflection and builds a flat list of filterable fields, each
 * with a dotted path, a display label and the property type. A simple-typed property that carries
 * the display attribute with its filter flag set becomes a field. A complex property that is not a
 * collection is descended into, extending the dotted prefix, when its type has at least one
 * flagged property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SOLLATRA.Lib.Filters;

public static class CamposFiltroHelper
{
    public static List<EntityColumns> GerarCamposFiltraveis(Type tipo)
    {
        return GerarCamposFiltraveis(tipo, "", new HashSet<Type>());
    }

    private static List<EntityColumns> GerarCamposFiltraveis(Type tipo, string prefixo, HashSet<Type> visitados)
    {
        var campos = new List<EntityColumns>();

        // The set holds only the types on the current descent, so a type reached through two
        // different properties is listed under both paths.
        if (visitados.Contains(tipo))
            return campos; // Evita referência cíclica

        visitados.Add(tipo);

        foreach (var prop in tipo.GetProperties())
        {
            var atributo = prop.GetCustomAttribute<SOLLATRA.LibCore.Annotations.InformacaoExibicao>();
            var ehTipoSimples = EhTipoSimples(prop.PropertyType);

            if (atributo != null && atributo.ExibirNoFiltro && ehTipoSimples)
            {
                var pathCompleto = string.IsNullOrEmpty(prefixo) ? prop.Name : $"{prefixo}.{prop.Name}";
                // For example, prefix "Cliente.Endereco" and header "Rua" give the label "Rua
                // (Endereco)".
                var nome = string.IsNullOrEmpty(prefixo) ? atributo.Header : $"{atributo.Header} ({prefixo.Split('.').Last()})";

                campos.Add(new EntityColumns
                {
                    Path = pathCompleto,
                    Name = nome,
                    EntityType = prop.PropertyType
                });
            }
            else if (!ehTipoSimples && !typeof(System.Collections.IEnumerable).IsAssignableFrom(prop.PropertyType))
            {
                // Only the nested type's direct properties are checked, so a type whose flagged
                // properties sit one level deeper is skipped.
                var temPropExibir = prop.PropertyType.GetProperties()
                    .Any(p => p.GetCustomAttribute<SOLLATRA.LibCore.Annotations.InformacaoExibicao>()?.ExibirNoFiltro == true);

                if (temPropExibir)
                {
                    var novoPrefixo = string.IsNullOrEmpty(prefixo) ? prop.Name : $"{prefixo}.{prop.Name}";
                    campos.AddRange(GerarCamposFiltraveis(prop.PropertyType, novoPrefixo, visitados));
                }
            }
        }

        // Removing the type on the way out means the set stops cycles without blocking the same
        // type on sibling branches.
        visitados.Remove(tipo); // Permite visitar novamente em outro contexto
        return campos;
    }

    private static bool EhTipoSimples(Type tipo)
    {
        // Unwrapping Nullable lets int? or DateTime? count as simple.
        var t = Nullable.GetUnderlyingType(tipo) ?? tipo;

        return t.IsPrimitive ||
               t == typeof(string) ||
               t == typeof(DateTime) ||
               t == typeof(decimal) ||
               t == typeof(Guid) ||
               t.IsEnum;
    }
}
