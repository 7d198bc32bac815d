/*
 * Defines Cliente, the entity the example dialogs filter, with its Situacao enum and a nested
 * Endereco. Each property marked InformacaoExibicao with ExibirNoFiltro is offered as a filter
 * field under its Header, while ID, which has no attribute, is not.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using SOLLATRA.LibCore.Annotations;

namespace Example
{
    public enum Situacao
    {
        Ativo,
        Inativo,
        Bloqueado
    }

    [Table("CLIENTES")]
    [InformacaoExibicao(Header = "Clientes")]
    public class Cliente
    {
        public int ID { get; set; }

        [InformacaoExibicao(Header = "Nome", ExibirNoFiltro = true)]
        public string Nome { get; set; }

        [InformacaoExibicao(Header = "Ativo", ExibirNoFiltro = true)]
        public bool Ativo { get; set; }

        [InformacaoExibicao(Header = "Cadastro", ExibirNoFiltro = true)]
        public DateTime DataCadastro { get; set; }

        [InformacaoExibicao(Header = "Pedidos", ExibirNoFiltro = true)]
        public int Pedidos { get; set; }

        [InformacaoExibicao(Header = "Limite", ExibirNoFiltro = true)]
        public decimal Limite { get; set; }

        [InformacaoExibicao(Header = "Situação", ExibirNoFiltro = true)]
        public Situacao Situacao { get; set; }

        /// <summary>
        /// Endereco has no attribute of its own, yet its marked Cidade is offered through the path
        /// Endereco.Cidade and listed as "Cidade (Endereco)".
        /// </summary>
        public Endereco Endereco { get; set; }
    }

    public class Endereco
    {
        [InformacaoExibicao(Header = "Cidade", ExibirNoFiltro = true)]
        public string Cidade { get; set; }
    }
}
