/*
 * Pairs a filter for entity T with the placeholder tags found in its condition tree, built from an
 * existing filter or from JSON. Supplied values replace condition values written as "[tag]",
 * changing the filter in place, which can then be returned or serialized.
 */
using FluentFilter;
using FluentFilter.Factories;
using SOLLATRA.LibCore;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SOLLATRA.Lib.Filters;

public class FilterTagHelper<T>
{
    public Filter<T> Filter { get; private set; }
    public List<FilterTagInfo> Tags { get; } = new List<FilterTagInfo>();

    public FilterTagHelper(Filter<T> filtro)
    {
        Filter = filtro;
        Tags = TagExtractor.ExtrairTags(Filter.RootNode);
    }

    public FilterTagHelper(string json)
    {
        Filter = FilterDeserializer.FromJson<T>(json);
        Tags = TagExtractor.ExtrairTags(Filter.RootNode);
    }

    public void AplicarValores(Dictionary<string, object> valores)
    {
        foreach (var tag in Tags)
        {
            // Tags with no supplied value keep their placeholder text.
            if (valores.TryGetValue(tag.Tag, out var novoValor))
            {
                SubstituirValor(Filter.RootNode, tag.Tag, novoValor);
            }
        }
    }

    public string ConstruirFiltroJson()
    {
        return Filter.ToJson();
    }

    public Filter<T> ConstruirFiltro()
    {
        return Filter;
    }

    /// <summary>
    /// Recurses through groups to every condition; tag "dataIni" matches only a value exactly equal
    /// to "[dataIni]".
    /// </summary>
    private void SubstituirValor(FilterNode node, string tag, object novoValor)
    {
        if (node is FilterCondition cond)
        {
            // Caso 1: valor simples (IGUAL A, CONTEM, etc.)
            if (cond.Value is string str && str == $"[{tag}]")
            {
                cond.Value = novoValor;
                return;
            }

            // Caso 2: valor composto (ENTRE)
            if (cond.Value is object[] lista)
            {
                for (int i = 0; i < lista.Length; i++)
                {
                    if (lista[i] is string s && s == $"[{tag}]")
                    {
                        // Array elements are replaced in place, so in a between condition one
                        // bound can be replaced while the other stays as it is.
                        lista[i] = novoValor;
                    }
                }
                return;
            }
        }
        else if (node is FilterGroup group)
        {
            foreach (var sub in group.Filters)
            {
                SubstituirValor(sub, tag, novoValor);
            }
        }
    }
}

public class FilterTagInfo
{
    public string Tag { get; set; } = string.Empty;
    public string Property { get; set; } = string.Empty;
    public Type Type { get; set; } = typeof(object);
}
