using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FluentFilter.Factories;
using Newtonsoft.Json;
using SOLLATRA.Lib.Filters;
using SOLLATRA.LibCore;
using SOLLATRA.LibCore.FilterContract;

namespace Example
{
    /// <summary>
    /// The host's storage of saved filters, kept in memory. Callers get copies, as from a database.
    /// </summary>
    public class ArmazenamentoFiltros : IFilterStorage<GlbFiltros>
    {
        public List<GlbFiltros> Filtros { get; } = new List<GlbFiltros>();

        /// <summary>
        /// The filters whose properties equal the value of every condition (the list asks only
        /// Equal on Entidade).
        /// </summary>
        public Task<IEnumerable<GlbFiltros>> ListarAsync(string filtroJson)
        {
            var condicoes = FilterUtils.ExtrairCondicoes(FilterDeserializer.FromJson<GlbFiltros>(filtroJson));
            var filtros = Filtros.Where(f => condicoes.All(c => Equals(typeof(GlbFiltros).GetProperty(c.Property).GetValue(f), c.Value)));
            return Task.FromResult<IEnumerable<GlbFiltros>>(filtros.Select(f => JsonConvert.DeserializeObject<GlbFiltros>(JsonConvert.SerializeObject(f))).ToList());
        }

        public Task<ResultadoOperacao> SalvarAsync(GlbFiltros item)
        {
            if (item.ID == 0)
                item.ID = Filtros.Select(f => f.ID).DefaultIfEmpty().Max() + 1;
            Filtros.RemoveAll(f => f.ID == item.ID);
            item.AltData = DateTime.Now;
            item.AltUsuario = Environment.UserName;
            Filtros.Add(item);
            return Task.FromResult(new ResultadoOperacao { IsValid = true });
        }

        public Task ExcluirAsync(int id)
        {
            Filtros.RemoveAll(f => f.ID == id);
            return Task.CompletedTask;
        }
    }
}
