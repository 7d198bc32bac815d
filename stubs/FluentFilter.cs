// Stand-in for the FluentFilter library, which no registry serves: the filter tree (groups and
// conditions), a filter of an entity and its JSON, written and read through Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace FluentFilter
{
    public enum ConditionalOperatorEnum
    {
        Equal,
        NotEqual,
        GreaterThan,
        LessThan,
        GreaterThanOrEqual,
        LessThanOrEqual,
        Contains,
        StartsWith,
        EndsWith,
        // ENTRE: Value holds the two ends as an array.
        Between
    }

    public abstract class FilterNode
    {
    }

    public class FilterCondition : FilterNode
    {
        public string Property { get; set; }
        public ConditionalOperatorEnum Operator { get; set; }
        public object Value { get; set; }
    }

    public class FilterGroup : FilterNode
    {
        public List<FilterNode> Filters { get; set; } = new List<FilterNode>();
    }

    public class Filter<T>
    {
        public FilterGroup RootNode { get; set; } = new FilterGroup();

        /// <summary>
        /// A filter holding one condition on the member path of propriedade ("Endereco.Cidade").
        /// </summary>
        public static Filter<T> Add(Expression<Func<T, object>> propriedade, ConditionalOperatorEnum operador, object valor)
        {
            var corpo = propriedade.Body is UnaryExpression conversao ? conversao.Operand : propriedade.Body;
            var caminho = new List<string>();
            for (var membro = corpo as MemberExpression; membro != null; membro = membro.Expression as MemberExpression)
                caminho.Insert(0, membro.Member.Name);

            var filtro = new Filter<T>();
            filtro.RootNode.Filters.Add(new FilterCondition { Property = string.Join(".", caminho), Operator = operador, Value = valor });
            return filtro;
        }

        /// <summary>
        /// Makes the given conditions the whole content of the root group.
        /// </summary>
        public void Adicionar(List<FilterCondition> condicoes)
        {
            RootNode.Filters = condicoes.Cast<FilterNode>().ToList();
        }
    }

    public static class FilterExtensions
    {
        public static string ToJson<T>(this Filter<T> filtro)
        {
            return JsonConvert.SerializeObject(filtro.RootNode, new StringEnumConverter());
        }
    }
}

namespace FluentFilter.Factories
{
    public static class FilterDeserializer
    {
        /// <summary>
        /// Rebuilds the tree written by ToJson: an object with Filters is a group, any other a
        /// condition; arrays come back as object[], dates as DateTime, numbers as long or decimal.
        /// </summary>
        public static Filter<T> FromJson<T>(string json)
        {
            var leitor = new JsonTextReader(new StringReader(json)) { FloatParseHandling = FloatParseHandling.Decimal };
            return new Filter<T> { RootNode = (FilterGroup)LerNo((JObject)JToken.ReadFrom(leitor)) };
        }

        private static FilterNode LerNo(JObject no)
        {
            if (no["Filters"] is JArray filhos)
                return new FilterGroup { Filters = filhos.Select(f => LerNo((JObject)f)).ToList() };

            return new FilterCondition
            {
                Property = (string)no["Property"],
                Operator = no["Operator"].ToObject<ConditionalOperatorEnum>(),
                Value = LerValor(no["Value"])
            };
        }

        private static object LerValor(JToken valor)
        {
            return valor is JArray lista ? lista.Select(LerValor).ToArray() : ((JValue)valor)?.Value;
        }
    }
}
