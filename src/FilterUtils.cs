/*
 * Flattens a filter's tree into its condition leaves, depth-first and in group order.
 */
using System.Collections.Generic;
using FluentFilter;
using SOLLATRA.LibCore.FilterContract;

namespace SOLLATRA.Lib.Filters;

public static class FilterUtils
{
    public static List<FilterCondition> ExtrairCondicoes(Filter<GlbFiltros> filtro)
    {
        var listaCondicoes = new List<FilterCondition>();

        Percorrer(filtro.RootNode, listaCondicoes);

        return listaCondicoes;
    }

    private static void Percorrer(FilterNode node, List<FilterCondition> lista)
    {

        if (node is FilterCondition cond)
        {
            lista.Add(cond);
            return;
        }

        // Groups add nothing themselves; only their conditions reach the list.
        if (node is FilterGroup group)
        {
            foreach (var sub in group.Filters)
                Percorrer(sub, lista);


            return;
        }

        // Nodes that are neither a condition nor a group are ignored.
        return;
    }
}
