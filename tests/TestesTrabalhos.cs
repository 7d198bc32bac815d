/*
 * End-to-end tests of the main filter dialog and its cadastro form, opened on Cliente with
 * ArmazenamentoFiltros as a host would open them. They cover listing by entity, running a saved
 * filter with and without tags, creating, changing and deleting a filter, closing without a
 * result, and the helper calls a host can use without the dialogs. Each test checks the grids'
 * rows, the saved records and the JsonFilter the main form returns. Saved JSON is read back
 * through FilterDeserializer and FilterUtils.ExtrairCondicoes, so values are compared after a
 * round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Example;
using FluentFilter;
using FluentFilter.Factories;
using SOLLATRA.LibCore.FilterContract;
using Xunit;

namespace SOLLATRA.Lib.Filters.Tests
{
    /// <summary>
    /// One test for each job of the dialogs, through the forms as a host opens them.
    /// </summary>
    public class TestesTrabalhos
    {
        private static List<FilterCondition> Condicoes(string json)
        {
            // Flattens a saved tree into its conditions. The GlbFiltros type argument only fills
            // the generic parameter, since FromJson reads the JSON the same way for any type.
            return FilterUtils.ExtrairCondicoes(FilterDeserializer.FromJson<GlbFiltros>(json));
        }

        [Fact]
        public void Listar_MostraSoOsFiltrosDaTabelaDaEntidade()
        {
            var armazenamento = Ui.Armazenamento("{\"Filters\":[]}");
            // Saved under the class name, while the entity's [Table] name wins.
            armazenamento.Filtros.Add(new GlbFiltros { ID = 9, Nome = "Outro", Entidade = "Cliente", JsonFiltro = "{\"Filters\":[]}" });

            using (var form = Ui.Abrir(armazenamento))
            {
                Assert.Equal("Filtro de Clientes", form.Text);
                // Only "Filtro 1" is expected, so the record saved with Entidade "Cliente" (ID 9)
                // is left out of the list.
                Assert.Equal(new[] { "Filtro 1" }, Ui.Linhas<GlbFiltros>(form, "gcFiltros").Select(f => f.Nome));
            }
        }

        [Fact]
        public void Executar_SemTags_DuploCliqueDevolveOJsonSalvoEFecha()
        {
            var json = Filter<Cliente>.Add(x => x.Pedidos, ConditionalOperatorEnum.GreaterThan, 3).ToJson();

            var form = Ui.Abrir(Ui.Armazenamento(json));
            var grade = Ui.Controle<GridControl>(form, "gcFiltros");
            // OnCellDoubleClick is protected, so reflection raises CellDoubleClick on the grid at
            // row 0. The GridView turns any row index of 0 or more into its own DoubleClick event.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, 0) });

            // With no tags the saved JSON is returned unchanged, character for character, and the
            // main form closes itself.
            Assert.Equal(json, form.JsonFilter);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Executar_ComTags_PedeUmValorPorTagEOsGravaNoFiltro()
        {
            var filtro = Filter<Cliente>.Add(x => x.Nome, ConditionalOperatorEnum.Contains, "[nome]");
            filtro.RootNode.Filters.Add(new FilterCondition { Property = "DataCadastro", Operator = ConditionalOperatorEnum.Between, Value = new object[] { "[de]", "[ate]" } });

            var form = Ui.Abrir(Ui.Armazenamento(filtro.ToJson()));
            // The values box shows one text box per tag, in the order nome, de, ate. The typed
            // dates come back as DateTime values in the Between array.
            Ui.Responder(f => f.Text == "Preencha os Valores", valores =>
            {
                var caixas = valores.Controls.OfType<TextBox>().ToList();
                caixas[0].Text = "Ana";
                caixas[1].Text = "2024-01-01";
                caixas[2].Text = "2024-12-31";
                ((Button)valores.AcceptButton).PerformClick();
            });
            Ui.Clicar(form, "btExecutar");

            var condicoes = Condicoes(form.JsonFilter);
            Assert.Equal("Ana", condicoes[0].Value);
            Assert.Equal(new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 12, 31) }, condicoes[1].Value);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Novo_MontaACondicaoSalvaComNomeEApareceNaLista()
        {
            var armazenamento = Ui.Armazenamento();
            List<EntityColumns> campos = null;
            Type valorDoAtivo = null;
            string operador = null;

            using (var form = Ui.Abrir(armazenamento))
            {
                Ui.Responder(f => f is FormFiltroCadastro, cadastro =>
                {
                    campos = Ui.Linhas<EntityColumns>(cadastro, "gcColunas");
                    var grade = Ui.Controle<GridControl>(cadastro, "gcColunas");
                    // Setting CurrentCell raises CurrentCellChanged, which the GridView turns into
                    // a focus change to row 1, Ativo, and so into a FocusedRowChanged event.
                    grade.CurrentCell = grade.Rows[1].Cells[0];
                    var valor = Ui.Controle<Control>(cadastro, "valorInput");
                    // A bool field gets a ComboBox, so "Sim" is set as one of its items and saved
                    // as true.
                    valorDoAtivo = valor.GetType();
                    valor.Text = "Sim";
                    operador = Ui.Controle<ComboBox>(cadastro, "cbOperador").Text;
                    Ui.Clicar(cadastro, "btAdicionar");

                    Ui.SalvarComNome(cadastro, "Ativos");
                });
                Ui.Clicar(form, "btNovo");

                // Fields follow Cliente's declared order with ID left out, and the nested Cidade
                // is shown with its parent in brackets.
                Assert.Equal(new[] { "Nome", "Ativo", "Cadastro", "Pedidos", "Limite", "Situação", "Cidade (Endereco)" }, campos.Select(c => c.Name));
                Assert.Equal("Endereco.Cidade", campos.Last().Path);
                Assert.Equal(typeof(ComboBox), valorDoAtivo);
                // The default operator is "Igual a", which is saved as
                // ConditionalOperatorEnum.Equal.
                Assert.Equal("Igual a", operador);
                Assert.Equal("Ativos", Ui.Linhas<GlbFiltros>(form, "gcFiltros").Single().Nome);
                var condicao = Condicoes(armazenamento.Filtros.Single().JsonFiltro).Single();
                Assert.Equal(("Ativo", ConditionalOperatorEnum.Equal, (object)true), (condicao.Property, condicao.Operator, condicao.Value));
            }
        }

        [Fact]
        public void Alterar_MostraAsCondicoesESalvaNoMesmoRegistro()
        {
            var armazenamento = Ui.Armazenamento(Filter<Cliente>.Add(x => x.Nome, ConditionalOperatorEnum.Equal, "Ana").ToJson());
            string titulo = null;
            int linhas = 0;

            using (var form = Ui.Abrir(armazenamento))
            {
                Ui.Responder(f => f is FormFiltroCadastro, cadastro =>
                {
                    titulo = cadastro.Text;
                    linhas = Ui.Controle<DataGridView>(cadastro, "tlFiltro").Rows.Count;
                    Ui.Controle<TextBox>(cadastro, "valorInput").Text = "Bia";
                    // The existing Nome equal to Ana condition is kept, and Bia is added as a
                    // second condition.
                    Ui.Clicar(cadastro, "btAdicionar");

                    Ui.SalvarComNome(cadastro, "Ana ou Bia");
                });
                Ui.Clicar(form, "btModificar");
            }

            Assert.Equal("Alterando filtro 'Filtro 1'", titulo);
            Assert.Equal(1, linhas);
            var salvo = armazenamento.Filtros.Single();
            // ArmazenamentoFiltros.SalvarAsync removes the record with the same nonzero ID before
            // adding the new one. One record therefore remains, with ID 1 and the new name.
            Assert.Equal((1, "Ana ou Bia"), (salvo.ID, salvo.Nome));
            Assert.Equal(new object[] { "Ana", "Bia" }, Condicoes(salvo.JsonFiltro).Select(c => c.Value));
        }

        [Fact]
        public void Excluir_ConfirmadoRemoveERecarregaALista()
        {
            var armazenamento = Ui.Armazenamento("{\"Filters\":[]}");

            using (var form = Ui.Abrir(armazenamento))
            {
                var pergunta = Ui.ResponderMensagem("Deseja realmente excluir este filtro?", "Yes");
                Ui.Clicar(form, "btExcluir");

                // Answering Yes deletes the filter, and the reloaded grid is then empty.
                Assert.False(pergunta.Enabled);
                Assert.Empty(armazenamento.Filtros);
                Assert.Empty(Ui.Linhas<GlbFiltros>(form, "gcFiltros"));
            }
        }

        [Fact]
        public void FecharECancelar_FechamSemDevolverFiltro()
        {
            var armazenamento = Ui.Armazenamento();
            var form = Ui.Abrir(armazenamento);
            var cadastro = Ui.Responder(f => f is FormFiltroCadastro, f => Ui.Clicar(f, "btCancelar"));
            Ui.Clicar(form, "btNovo");
            Ui.Clicar(form, "btFechar");

            Assert.False(cadastro.Enabled);
            // Cancelling the cadastro saves nothing, and Fechar closes the main form with an empty
            // JsonFilter.
            Assert.Empty(armazenamento.Filtros);
            Assert.True(form.IsDisposed);
            Assert.Equal("", form.JsonFilter);
        }

        [Fact]
        public void ChamadasPublicas_UsadasPorUmHostSemOsDialogos()
        {
            var json = Filter<Cliente>.Add(x => x.Endereco.Cidade, ConditionalOperatorEnum.Equal, "[cidade]").ToJson();

            // The helper is built from the JSON text, and ConstruirFiltro gives back the tree so
            // that TagExtractor can read the tag from it.
            var helper = new FilterTagHelper<Cliente>(json);
            var tag = TagExtractor.ExtrairTags(helper.ConstruirFiltro().RootNode).Single();
            var builder = new TagFormBuilder<Cliente>(helper.Tags);
            using (var form = builder.CriarFormularioComInputs())
            {
                // Each input is named by its property path, here "Endereco.Cidade".
                form.Controls["Endereco.Cidade"].Text = "Recife";
                helper.AplicarValores(builder.ObterValores());
            }

            Assert.Equal(("cidade", "Endereco.Cidade"), (tag.Tag, tag.Property));
            // After AplicarValores only the value changes, so the JSON equals one built directly
            // with "Recife".
            Assert.Equal(Filter<Cliente>.Add(x => x.Endereco.Cidade, ConditionalOperatorEnum.Equal, "Recife").ToJson(), helper.ConstruirFiltroJson());
            // GetNestedProperty follows the dotted path and returns the Cidade property of
            // Endereco.
            Assert.Equal("Cidade", TagFormBuilder<Cliente>.GetNestedProperty(typeof(Cliente), "Endereco.Cidade").Name);
            Assert.Contains(CamposFiltroHelper.GerarCamposFiltraveis(typeof(Cliente)), c => c.Path == "Endereco.Cidade");
        }
    }
}
