/*
 * Walks a filter tree depth-first and gathers each bracketed placeholder found in a condition's
 * value, paired with that condition's property path. Groups are recursed through their child
 * filters, and conditions are inspected. Any other node kind is ignored. The one list created by
 * the public entry point is passed down and filled in traversal order.
 */
using FluentFilter;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SOLLATRA.Lib.Filters
{
    public static class TagExtractor
    {
        public static List<FilterTagInfo> ExtrairTags(FilterNode node)
        {
            var tags = new List<FilterTagInfo>();
            Extrair(node, tags);
            return tags;
        }

        private static void Extrair(FilterNode node, List<FilterTagInfo> tags)
        {
            if (node is FilterCondition cond)
            {
                VerificarValor(cond.Property, cond.Value, tags);
            }
            else if (node is FilterGroup group)
            {
                foreach (var child in group.Filters)
                {
                    Extrair(child, tags);
                }
            }
        }

        private static void VerificarValor(string property, object value, List<FilterTagInfo> tags)
        {
            if (value is string strValue)
            {
                // The lazy match takes only the first bracketed run of at least one character:
                // "Cliente = [nome]" gives "nome", while "[a] e [b]" gives only "a".
                var match = Regex.Match(strValue, @"\[(.+?)\]");
                if (match.Success)
                {
                    tags.Add(new FilterTagInfo
                    {
                        Tag = match.Groups[1].Value,
                        Property = property,
                        Type = typeof(string)
                    });
                }
            }
            else if (value is object[] arrayValue)
            {
                // Each string element of an array value is checked on its own, so one condition
                // can add several tags. Non-string elements are skipped, and repeated tags are all
                // kept.
                foreach (var item in arrayValue)
                {
                    if (item is string tagStr)
                    {
                        var match = Regex.Match(tagStr, @"\[(.+?)\]");
                        if (match.Success)
                        {
                            tags.Add(new FilterTagInfo
                            {
                                Tag = match.Groups[1].Value,
                                Property = property,
                                Type = typeof(string)
                            });
                        }
                    }
                }
            }
        }
    }
}
