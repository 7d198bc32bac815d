/*
 * Unit tests for the rules under the filter dialogs: which properties become filterable fields,
 * how bracketed tags are found in condition values and replaced, and how typed text is converted
 * to each property's type. Further tests cover the warnings of the cadastro and main forms. The
 * rule tests call the helpers directly on small trees, and the form tests drive a dialog by clicks
 * and then check what was saved or returned. No and Ponta form a small graph with cycles, lists
 * and unmarked members to probe field generation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Example;
using FluentFilter;
using SOLLATRA.LibCore;
using SOLLATRA.LibCore.Annotations;
using SOLLATRA.LibCore.FilterContract;
using Toolkit.Controls;
using Xunit;

namespace SOLLATRA.Lib.Filters.Tests
{
    /// <summary>
    /// Each member tests one branch. Oculto is marked but not for the filter, SemAtributo is
    /// unmarked and Lista is a marked list. Pontas, Pai, Origem and Destino lead to a list, back to
    /// No itself, or to the same type twice.
    /// </summary>
    public class No
    {
        [InformacaoExibicao(Header = "Nome", ExibirNoFiltro = true)]
        public string Nome { get; set; }

        [InformacaoExibicao(Header = "Valor", ExibirNoFiltro = true)]
        public int? Valor { get; set; }

        [InformacaoExibicao(Header = "Oculto")]
        public string Oculto { get; set; }

        public string SemAtributo { get; set; }

        [InformacaoExibicao(Header = "Lista", ExibirNoFiltro = true)]
        public List<int> Lista { get; set; }

        public List<Ponta> Pontas { get; set; }
        public No Pai { get; set; }
        public Ponta Origem { get; set; }
        public Ponta Destino { get; set; }
    }

    public class Ponta
    {
        [InformacaoExibicao(Header = "Local", ExibirNoFiltro = true)]
        public string Local { get; set; }

        public No Volta { get; set; }
    }

    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class TestesRegras
    {
        private static FilterCondition Condicao(string propriedade, object valor)
        {
            return new FilterCondition { Property = propriedade, Value = valor };
        }

        [Fact]
        public void CamposFiltraveis_SoMarcadosSimples_AninhadosPorCaminho_SemCicloEComIrmaosDoMesmoTipo()
        {
            var campos = CamposFiltroHelper.GerarCamposFiltraveis(typeof(No));

            // Only Nome, Valor and the Local of each Ponta are expected. Oculto, SemAtributo and
            // the list Lista are left out, and Pai and Ponta.Volta, which lead back to No, are not
            // followed. Origem and Destino both give Local, told apart by path and by the parent
            // name in brackets.
            Assert.Equal(new[] { "Nome|Nome", "Valor|Valor", "Origem.Local|Local (Origem)", "Destino.Local|Local (Destino)" },
                campos.Select(c => c.Path + "|" + c.Name));
            // The nullable type is kept as int?, not unwrapped to int.
            Assert.Equal(typeof(int?), campos[1].EntityType);
        }

        [Fact]
        public void ExtrairTags_DeValoresTextoEListas_EmGruposAninhados()
        {
            var raiz = new FilterGroup
            {
                Filters =
                {
                    Condicao("Nome", "[nome] e [outro]"),
                    Condicao("Pedidos", 3),
                    new FilterGroup { Filters = { Condicao("DataCadastro", new object[] { "[de]", "fixo", "[ate]" }) } }
                }
            };

            var tags = TagExtractor.ExtrairTags(raiz);

            // Only nome is expected from "[nome] e [outro]". The number 3 and the plain "fixo"
            // give no tag, and tags in an array inside a nested group come in array order.
            Assert.Equal(new[] { "nome|Nome", "de|DataCadastro", "ate|DataCadastro" }, tags.Select(t => t.Tag + "|" + t.Property));
        }

        [Fact]
        public void AplicarValores_ValorSimplesEListaEntre_TagSemValorMantemOMarcador()
        {
            var de = new DateTime(2024, 1, 1);
            var ate = new DateTime(2024, 2, 1);
            var filtro = new Filter<Cliente>();
            filtro.RootNode.Filters.AddRange(new FilterNode[]
            {
                Condicao("Nome", "[nome]"),
                Condicao("Endereco.Cidade", "[cidade]"),
                new FilterGroup { Filters = { Condicao("DataCadastro", new object[] { "[de]", "[ate]" }) } }
            });

            var helper = new FilterTagHelper<Cliente>(filtro);
            // No value is given for cidade, so its condition keeps "[cidade]", while de and ate
            // fill the two ends of the Between array.
            helper.AplicarValores(new Dictionary<string, object> { ["nome"] = "Ana", ["de"] = de, ["ate"] = ate });

            // The root is wrapped in a Filter<GlbFiltros> only to reach ExtrairCondicoes, and the
            // flattened conditions come out in tree order, with the nested group last.
            var condicoes = FilterUtils.ExtrairCondicoes(new Filter<GlbFiltros> { RootNode = filtro.RootNode });
            Assert.Equal(new object[] { "Ana", "[cidade]", new object[] { de, ate } }, condicoes.Select(c => c.Value));
        }

        [Fact]
        public void ObterValores_ConverteParaOTipoDaPropriedade()
        {
            // Each tag is paired with the text at the same index below, in the order the form lays
            // out one input per tag.
            var tags = new[] { "ativo|Ativo", "data|DataCadastro", "pedidos|Pedidos", "erro|Pedidos", "limite|Limite", "situacao|Situacao", "nome|Nome", "cidade|Endereco.Cidade" }
                .Select(t => new FilterTagInfo { Tag = t.Split('|')[0], Property = t.Split('|')[1] }).ToList();
            var textos = new[] { "Não", "2024-03-01", "12", "doze", "10", "inativo", "[x]", " " };
            var builder = new TagFormBuilder<Cliente>(tags);

            Dictionary<string, object> valores;
            using (var form = builder.CriarFormularioComInputs())
            {
                var entradas = form.Controls.Cast<Control>().Where(c => c is TextBox || c is ComboBox).ToList();
                // The bool property Ativo gets a ComboBox holding Sim and Não rather than a text
                // box.
                Assert.Equal(new object[] { "Sim", "Não" }, ((ComboBox)entradas[0]).Items.Cast<object>());
                for (int i = 0; i < textos.Length; i++)
                    entradas[i].Text = textos[i];
                valores = builder.ObterValores();
            }

            // Worked conversions: Não gives false, the ISO date gives a DateTime, "12" gives the
            // int 12, "10" gives the decimal 10 and "inativo" gives Situacao.Inativo despite the
            // case. "doze" fails to parse as an int and stays a string, "[x]" stays as typed, and
            // the blank " " for the city becomes null.
            Assert.Equal(new object[] { false, new DateTime(2024, 3, 1), 12, "doze", 10m, Situacao.Inativo, "[x]", null },
                tags.Select(t => valores[t.Tag]));
        }

        /// <summary>A host's storage that lists nothing and refuses every save.</summary>
        private class ArmazenamentoQueRecusa : IFilterStorage<GlbFiltros>
        {
            public Task<IEnumerable<GlbFiltros>> ListarAsync(string filtroJson) { return Task.FromResult(Enumerable.Empty<GlbFiltros>()); }
            /// <summary>
            /// IsValid stays false while Message is set, so the dialog is expected to show "Erro ao
            /// salvar o filtro: Sem permissão." and stay open.
            /// </summary>
            public Task<ResultadoOperacao> SalvarAsync(GlbFiltros item) { return Task.FromResult(new ResultadoOperacao { Message = "Sem permissão." }); }
            public Task ExcluirAsync(int id) { return Task.CompletedTask; }
        }

        [Fact]
        public void Cadastro_SemCampoSemValorNomeCanceladoESalvarRecusado_AvisamENaoSalvam()
        {
            var armazenamento = Ui.Armazenamento();

            // GlbFiltros has no property marked for the filter, so there is no field to pick and
            // Adicionar warns that one must be selected.
            using (var cadastro = new FormFiltroCadastro(typeof(GlbFiltros), new Filter<GlbFiltros>(), armazenamento))
            {
                cadastro.Show();
                var aviso = Ui.ResponderMensagem("Selecione um campo.", "OK");
                Ui.Clicar(cadastro, "btAdicionar");
                Assert.False(aviso.Enabled);
            }

            // With Cliente a field is there but the value box is empty, so Adicionar asks for a
            // value instead.
            using (var cadastro = new FormFiltroCadastro(typeof(Cliente), new Filter<Cliente>(), armazenamento))
            {
                cadastro.Show();
                var aviso = Ui.ResponderMensagem("Informe um valor.", "OK");
                Ui.Clicar(cadastro, "btAdicionar");

                // A cancelled name box reaches no storage, so no error is shown.
                Ui.Responder(f => f is InputBox, caixa => Ui.Clicar(caixa, "btCancelar"));
                var erro = Ui.ResponderMensagem("Erro ao salvar o filtro", "OK");
                Ui.Clicar(cadastro, "btSalvar");
                // No save error may follow the cancelled name box, so erro is expected to still be
                // enabled, and it is then stopped.
                Assert.True(erro.Enabled);
                erro.Stop();

                Assert.False(aviso.Enabled);
                // Nothing was added or stored, and the cadastro form stays open after each
                // refusal.
                Assert.Empty(Ui.Controle<DataGridView>(cadastro, "tlFiltro").Rows);
                Assert.Empty(armazenamento.Filtros);
                Assert.False(cadastro.IsDisposed);
            }

            using (var cadastro = new FormFiltroCadastro(typeof(Cliente), new Filter<Cliente>(), new ArmazenamentoQueRecusa()))
            {
                cadastro.Show();
                var erro = Ui.ResponderMensagem("Erro ao salvar o filtro: Sem permissão.", "OK");
                Ui.SalvarComNome(cadastro, "Recusado");

                Assert.False(erro.Enabled);
                Assert.False(cadastro.IsDisposed);
            }
        }

        [Fact]
        public void Aplicar_ComAListaVazia_PedeQueSeEscolhaUmFiltro()
        {
            using (var form = Ui.Abrir(Ui.Armazenamento()))
            {
                var aviso = Ui.ResponderMensagem("Selecione um filtro para ser executado", "OK");
                Ui.Clicar(form, "btExecutar");

                Assert.False(aviso.Enabled);
                // With no filter to choose, JsonFilter stays empty and the main form does not
                // close.
                Assert.Equal("", form.JsonFilter);
                Assert.False(form.IsDisposed);
            }
        }
    }
}
