// Stand-in for SOLLATRA.LibCore, the maker's core library, which no registry serves: the display
// attribute of entities, the saved-filter record, the storage contract that a host implements
// and the result of a save.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SOLLATRA.LibCore
{
    public class ResultadoOperacao
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }
}

namespace SOLLATRA.LibCore.Annotations
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class InformacaoExibicao : Attribute
    {
        public string Header { get; set; }
        public bool ExibirNoFiltro { get; set; }
    }
}

namespace SOLLATRA.LibCore.FilterContract
{
    public class GlbFiltros
    {
        public int ID { get; set; }
        public string Nome { get; set; }
        public string JsonFiltro { get; set; }
        public string Entidade { get; set; }
        public DateTime? AltData { get; set; }
        public string AltUsuario { get; set; }
    }

    /// <summary>
    /// Where the saved filters are kept; the host application implements it.
    /// </summary>
    public interface IFilterStorage<T>
    {
        /// <summary>The items that meet the filter written as JSON by FluentFilter.</summary>
        Task<IEnumerable<T>> ListarAsync(string filtroJson);
        Task<ResultadoOperacao> SalvarAsync(T item);
        Task ExcluirAsync(int id);
    }
}
