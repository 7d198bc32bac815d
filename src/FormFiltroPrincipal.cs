using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using FluentFilter;
using SOLLATRA.Lib.Filters.Properties;
using SOLLATRA.LibCore.Annotations;
using SOLLATRA.LibCore.FilterContract;

namespace SOLLATRA.Lib.Filters
{
    /// <summary>
    /// Forumlário principal do filtro.
    /// Este formulário de filtro é utilizado para exibir os filtros previamente cadastrados e possibilitar que o usuário selecione um para executar.
    /// <remarks>
    /// Ao executar um filtro cria uma instância de FilterTagHelper para ler as tags do filtro a fim de gerar os componentes de interface baseado no tipo da entidade.
    /// Como por exemplo, os campos de texto para que o usuario informe valores como strings ou componentes mais sofisticados para representar campos de intervalo de datas.
    /// </remarks>
    /// </summary>
    public partial class FormFiltroPrincipal : Form
    {
        #region Propriedades
        private readonly IFilterStorage<GlbFiltros> _storage;
        private readonly Type _tipoEntidade;
        private System.Collections.Generic.List<GlbFiltros> _filtros;
        private object filter;
        private string nomeTabela;
        private string nomeTela;

        /// <summary>
        /// Expõe o filtro selecionado
        /// </summary>
        public GlbFiltros Selecionado { get; private set; }

        /// <summary>
        /// Expõe o JSON do filtro selecionado
        /// </summary>
        public string JsonFilter = string.Empty;

        #endregion

        #region Construtor
        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="tipoEntidade">Tipo da entidade e que será carregada a lista de filtros</param>
        /// <param name="storage">Repositório onde estão armazenados os filtros</param>
        public FormFiltroPrincipal(Type tipoEntidade, object filter, IFilterStorage<GlbFiltros> storage)
        {
            InitializeComponent();

            _tipoEntidade = tipoEntidade;
            _storage = storage;
            // Kept only to pass unchanged to FormFiltroCadastro.
            this.filter = filter;

            // The caption uses the InformacaoExibicao header, or the type name when the attribute
            // is missing.
            var headerAttr = _tipoEntidade.GetCustomAttribute<InformacaoExibicao>();
            nomeTela = headerAttr?.Header ?? _tipoEntidade.Name;

            var tableAttr = _tipoEntidade.GetCustomAttribute<System.ComponentModel.DataAnnotations.Schema.TableAttribute>();
            // This must match GlbFiltros.Entidade in the saved filters. For example, a class named
            // Cliente with no [Table] attribute lists only filters saved under "Cliente".
            nomeTabela = tableAttr?.Name ?? _tipoEntidade.Name;

            // Loading waits for Load because a constructor cannot await. CarregaFiltros catches
            // every exception, so none escapes this async void handler.
            this.Load += FrmFiltros_LoadAsync;
            gvFiltros.DoubleClick += gvFiltros_DoubleClick;
            this.Text = this.Text + " " + nomeTela;
        }

        #endregion

        #region Métodos
        private async void FrmFiltros_LoadAsync(object sender, EventArgs e)
        {
            await CarregaFiltros();
        }

        /// <summary>
        /// Carrega lista de filtros
        /// </summary>
        private async Task CarregaFiltros()
        {
            // On a storage error the list falls back to empty, and a message tells the error.
            try
            {
                // Filtro para buscar apenas filtros da entidade atual
                var filtroQuery = Filter<GlbFiltros>
                    .Add(x => x.Entidade, ConditionalOperatorEnum.Equal, nomeTabela)
                    .ToJson();

                // Usa o IFilterStorage injetado
                var filtros = await _storage.ListarAsync(filtroQuery);
                _filtros = filtros.ToList();

                CarregarGrid();
            }
            catch (Exception ex)
            {
                // Em caso de erro, usa lista vazia
                _filtros = new System.Collections.Generic.List<GlbFiltros>();
                MessageBox.Show($"Erro ao carregar os filtros: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Preenche os registros na grid
        /// </summary>
        private void CarregarGrid()
        {
            gcFiltros.DataSource = _filtros;
            gcFiltros.RefreshDataSource();
        }

        #endregion

        #region Eventos de Interface
        /// <summary>
        /// Executar o filtro
        /// </summary>
        private void btExecutar_Click(object sender, EventArgs e)
        {
            ExecutarFiltro();
        }

        /// <summary>
        /// Executa o filtro
        /// </summary>
        private void ExecutarFiltro()
        {
            int[] linhaSelecionada = gvFiltros.GetSelectedRows();
            if (linhaSelecionada.Length == 0)
            {
                MessageBox.Show("Para que seja possível filtrar a tela, escolha pelo menos um filtro na lista",
                                "Selecione um filtro para ser executado",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // With check-box multi-select several rows can be checked, but only the first handle
            // returned is run.
            Selecionado = (GlbFiltros)gvFiltros.GetRow(linhaSelecionada[0]);

            // A selected handle can still give back no row, so this is checked apart from the
            // empty selection above.
            if (Selecionado == null)
            {
                MessageBox.Show("Para que seja possível filtrar a tela, escolha pelo menos um filtro na lista",
                                "Selecione um filtro para ser executado",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Criar FilterTagHelper usando reflection
            dynamic filterTagHelper = Activator.CreateInstance(
                typeof(FilterTagHelper<>).MakeGenericType(_tipoEntidade),
                Selecionado.JsonFiltro);

            // The entity type is only known at run time, so the helper and builder are built by
            // reflection and called through dynamic. With no tags, the filter runs as saved, with
            // no input form.
            if (filterTagHelper.Tags.Count > 0)
            {
                // Criar e exibir TagFormBuilder
                Type builderType = typeof(TagFormBuilder<>).MakeGenericType(_tipoEntidade);
                dynamic builder = Activator.CreateInstance(builderType, filterTagHelper.Tags);

                dynamic form = builder.CriarFormularioComInputs();

                // If the user cancels the input form, JsonFilter keeps its value and this dialog
                // stays open for another choice.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Obter valores
                    dynamic valores = builder.ObterValores();

                    // Aplicar valores ao filtro
                    filterTagHelper.AplicarValores(valores);

                    // Callers read JsonFilter after the dialog closes. It is set only here and at
                    // the no-tags branch; closing any other way leaves it at its initial value.
                    JsonFilter = filterTagHelper.ConstruirFiltroJson();

                    Close();
                }
                form.Dispose();
            }
            else
            {
                // Se não há tags, construir JSON sem inputs adicionais
                JsonFilter = filterTagHelper.ConstruirFiltroJson();
                Close();
            }
        }

        /// <summary>
        /// Criar novo filtro
        /// </summary>
        private async void btNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // Abrir formulário de cadastro/manutenção
                FormFiltroCadastro frmCadastro = new FormFiltroCadastro(_tipoEntidade, filter, _storage);
                // The dialog result is ignored, so the list is reloaded whether the user saved or
                // cancelled.
                frmCadastro.ShowDialog();
                frmCadastro.Dispose();

                // Recarregar lista
                await CarregaFiltros();
                // CarregaFiltros skips its own grid refresh when loading fails. This call then
                // binds the empty list it fell back to, so stale rows are not left on screen.
                CarregarGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao criar novo filtro: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btModificar_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing checked, indexing [0] throws, and the catch below shows it as an
                // error message.
                Selecionado = (GlbFiltros)gvFiltros.GetRow(gvFiltros.GetSelectedRows()[0]);

                // Abrir formulário de cadastro/manutenção
                FormFiltroCadastro frmCadastro = new FormFiltroCadastro(_tipoEntidade, filter, _storage, Selecionado);
                frmCadastro.ShowDialog();
                frmCadastro.Dispose();

                // Recarregar lista
                await CarregaFiltros();
                CarregarGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao modificar o filtro: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private async void btExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing checked, indexing [0] throws before the null check, and the catch
                // below reports it.
                Selecionado = (GlbFiltros)gvFiltros.GetRow(gvFiltros.GetSelectedRows()[0]);

                if (Selecionado == null)
                {
                    throw new Exception("Para remover primeiro precisa selecionar um registro. Nenhum registro selecionado!");
                }

                DialogResult result = MessageBox.Show("Deseja realmente excluir este filtro?", "Confirmação",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // The list is reloaded after the delete so the removed filter leaves the grid.
                    await _storage.ExcluirAsync(Selecionado.ID);
                    await CarregaFiltros();
                    CarregarGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao excluir o filtro: {ex.Message}", "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Processo de filtro
        /// Carrega a tag da entidade para gerar os componentes de interface e executa a consulta
        /// </summary>
        private void gvFiltros_DoubleClick(object sender, EventArgs e)
        {
            ExecutarFiltro();
        }
        #endregion
    }
}
