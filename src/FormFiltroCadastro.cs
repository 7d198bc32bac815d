/*
 * Builds a saved filter for one entity type. The grid lists the type's filterable fields, and
 * focusing a field swaps in a value editor suited to its type. Each Add click appends a
 * property/operator/value condition to a list that the tree list shows. Saving asks for a name,
 * hands the conditions to the filter object given to the constructor, serializes that object to
 * JSON and stores it through the injected storage; the dialog closes only when storage reports
 * success. Passing an existing record reopens its conditions for editing, and the save then
 * overwrites that same record.
 */
using SOLLATRA.LibCore.Annotations;
using SOLLATRA.LibCore.FilterContract;
using DevExpress.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using FluentFilter;
using System.Linq;
using FluentFilter.Factories;
using System;
using System.Windows.Forms;

namespace SOLLATRA.Lib.Filters
{
    public partial class FormFiltroCadastro : System.Windows.Forms.Form
    {
        /// <summary>
        /// Storage that persists the filter record; it is awaited once per Save click that gets
        /// past the name prompt.
        /// </summary>
        private readonly IFilterStorage<GlbFiltros> _storage;
        /// <summary>
        /// The record being edited. It is null while creating and is set to the newly built record
        /// during the first save.
        /// </summary>
        public GlbFiltros Selecionado;
        List<EntityColumns> _colunas;
        /// <summary>
        /// Conditions shown in tlFiltro and later handed to the filter object. Add appends here and
        /// then refreshes the tree, so the tree must stay bound to this same instance.
        /// </summary>
        List<FilterCondition> listaDeFiltros = new List<FilterCondition>();
        private readonly Type _tipoEntidade;

        /// <summary>
        /// Declared dynamic, so Adicionar and the JSON serialization resolve against the runtime
        /// type of the object the caller passed.
        /// </summary>
        private dynamic _filter;

        /// <summary>
        /// Taken from the Table attribute when present, otherwise from the type name; it is written
        /// into Entidade only when a new record is created.
        /// </summary>
        private string nomeTabela;
        private string nomeTela;

        public FormFiltroCadastro(
            Type tipoEntidade,
            object filter,
            IFilterStorage<GlbFiltros> storage,
            GlbFiltros selecionado = null
            )
        {
            // The controls must exist before the grid, combo and tree list are bound below.
            InitializeComponent();
            _colunas = new List<EntityColumns>();
            _tipoEntidade = tipoEntidade;
            _storage = storage;
            // Replaces the list created just above with the helper's result, which is why the grid
            // is bound only afterwards.
            GetProperties(_tipoEntidade);
            gcColunas.DataSource = _colunas;
            CarregaComboOperadores();

            // The title comes from InformacaoExibicao's Header and falls back to the type name.
            var headerAttr = _tipoEntidade.GetCustomAttribute<InformacaoExibicao>();
            nomeTela = headerAttr?.Header ?? _tipoEntidade.Name;

            var tableAttr = _tipoEntidade.GetCustomAttribute<TableAttribute>();
            nomeTabela = tableAttr?.Name ?? _tipoEntidade.Name;

            if (selecionado != null)
            {
                this.Text = "Alterando filtro '" + selecionado.Nome + "'";
                // Rebuilds the conditions from the stored JSON, replacing the empty list.
                this.listaDeFiltros = FilterUtils.ExtrairCondicoes(FilterDeserializer.FromJson<GlbFiltros>(selecionado.JsonFiltro));
                this.Selecionado = selecionado;
            }
            // Bound after the possible replacement above. Binding earlier would leave the tree
            // showing a list that Add no longer appends to.
            tlFiltro.DataSource = listaDeFiltros;
            tlFiltro.RefreshDataSource();
            _filter = filter;
        }

        void GetProperties(Type entityType)
        {
            // Items expose Name, which the grid column shows, and Path and EntityType, which the
            // editor and btAdicionar use.
            _colunas = CamposFiltroHelper.GerarCamposFiltraveis(entityType);
        }

        private void CarregaComboOperadores()
        {

            // One item per enum value, pairing the value with its Portuguese label.
            var operadores = Enum.GetValues(typeof(ConditionalOperatorEnum))
                                .Cast<ConditionalOperatorEnum>()
                                .Select(op => new
                                {
                                    Valor = op,
                                    Nome = ObterNomeOperador(op)
                                })
                                .ToList();

            // With these members set, SelectedValue returns the enum value itself, which
            // btAdicionar casts back.
            cbOperador.DisplayMember = "Nome";
            cbOperador.ValueMember = "Valor";
            cbOperador.DataSource = operadores;
        }

        private static readonly Dictionary<Type, List<PropertyInfo>> _cache = new Dictionary<Type, List<PropertyInfo>>();

        private string ObterNomeOperador(ConditionalOperatorEnum op)
        {
            switch (op)
            {
                case ConditionalOperatorEnum.Equal: return "Igual a";
                case ConditionalOperatorEnum.NotEqual: return "Diferente de";
                case ConditionalOperatorEnum.GreaterThan: return "Maior que";
                case ConditionalOperatorEnum.LessThan: return "Menor que";
                case ConditionalOperatorEnum.GreaterThanOrEqual: return "Maior ou igual a";
                case ConditionalOperatorEnum.LessThanOrEqual: return "Menor ou igual a";
                case ConditionalOperatorEnum.Contains: return "Contém";
                case ConditionalOperatorEnum.StartsWith: return "Começa com";
                case ConditionalOperatorEnum.EndsWith: return "Termina com";
                // Values without a label here show their enum name.
                default: return op.ToString();
            }
        }

        /// <summary>
        /// Replaces the value editor in pnlValor each time the focused field changes. Strings,
        /// dates and all other types get a text box, while bool and bool? get an editable combo
        /// offering "Sim" and "Não". The editor is 10 pixels narrower than the panel, so the
        /// designer width of 186 gives 176.
        /// </summary>
        private void ExibirControleParaTipo(Type tipo)
        {
            pnlValor.Controls.Clear();

            Control ctrl;
            int larguraControle = pnlValor.Width - 10;

            if (tipo == typeof(string))
            {
                ctrl = new TextBox { Width = larguraControle, Top = 20 };
            }
            else if (tipo == typeof(DateTime) || tipo == typeof(DateTime?))
            {
                ctrl = new TextBox { Width = larguraControle, Top = 20 };
            }
            else if (tipo == typeof(bool) || tipo == typeof(bool?))
            {
                ctrl = new ComboBox
                {
                    Width = larguraControle,
                    Top = 20,
                    DropDownStyle = ComboBoxStyle.DropDown, // permite entrada manual
                    AutoCompleteMode = AutoCompleteMode.SuggestAppend,
                    AutoCompleteSource = AutoCompleteSource.ListItems,
                    Items = { "Sim", "Não" }
                };
            }
            else
            {
                ctrl = new TextBox { Width = larguraControle, Top = 20 };
            }

            // ObterValorDoControle finds the editor by this name, so both places must use the same
            // string.
            ctrl.Name = "valorInput";
            pnlValor.Controls.Add(ctrl);
        }


        /// <summary>
        /// Reads the editor created by ExibirControleParaTipo and converts its text for the field
        /// type. It returns null when no editor exists yet or when the text is blank after
        /// trimming.
        /// </summary>
        private object ObterValorDoControle(Type tipo)
        {
            var ctrl = pnlValor.Controls["valorInput"];

            // Caso seja TextBox (string, DateTime, ou qualquer outro tipo)
            if (ctrl is TextBox txtInput)
            {
                var texto = txtInput.Text.Trim();

                if (string.IsNullOrEmpty(texto))
                    return null;

                // suporta [campo] como valor literal
                if (texto.StartsWith("[") && texto.EndsWith("]"))
                    return texto;

                // DateTime?/DateTime: tenta converter
                if (tipo == typeof(DateTime) || tipo == typeof(DateTime?))
                {
                    // A date that fails to parse is not rejected; it falls through and is returned
                    // as the trimmed text.
                    if (DateTime.TryParse(texto, out var dt))
                        return dt;
                }

                // Qualquer outro tipo string/textbox
                return texto;
            }

            // Caso seja ComboBox (bool)
            if (ctrl is ComboBox combo)
            {
                var texto = combo.Text.Trim();

                if (string.IsNullOrEmpty(texto))
                    return null;

                // Text wrapped in brackets, such as "[Nome]", is returned unchanged by both
                // editors, before any type conversion.
                if (texto.StartsWith("[") && texto.EndsWith("]"))
                    return texto;

                if (tipo == typeof(bool) || tipo == typeof(bool?))
                {
                    // The comparison ignores case, so "sim" gives true; any other text is kept as
                    // a string.
                    if (texto.Equals("Sim", StringComparison.OrdinalIgnoreCase)) return true;
                    if (texto.Equals("Não", StringComparison.OrdinalIgnoreCase)) return false;
                }

                return texto;
            }

            return null;
        }


        private void gvColunas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The grid rows are the EntityColumns items from _colunas. A null row leaves the
            // previous editor in place.
            var row = gvColunas.GetFocusedRow() as EntityColumns;
            if (row != null)
                ExibirControleParaTipo(row.EntityType);
        }

        private void btAdicionar_Click(object sender, EventArgs e)
        {
            var row = gvColunas.GetFocusedRow() as EntityColumns;
            if (row == null)
            {
                System.Windows.Forms.MessageBox.Show("Selecione um campo.");
                return;
            }
            // Unboxes the enum stored as the combo's value member.
            var selectedOp = (ConditionalOperatorEnum)cbOperador.SelectedValue;

            var valor = ObterValorDoControle(row.EntityType);
            // Null covers both a blank editor and the case where no field was ever focused, since
            // the panel then holds no editor.
            if (valor == null || string.IsNullOrEmpty(valor.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("Informe um valor.");
                return;
            }

            // Property receives the field's path, not its display name.
            var condition = new FilterCondition
            {
                Property = row.Path,
                Operator = selectedOp,
                Value = valor,
            };

            listaDeFiltros.Add(condition);
            // A plain List raises no change events, so the tree has to be refreshed by hand.
            tlFiltro.RefreshDataSource();
        }

        private async void btSalvar_Click(object sender, EventArgs e)
        {
            string str_nome = null;
            var inputBox = new Toolkit.Controls.InputBox
            {
                Text = "Informe o nome do Filtro para Salvar.",
            };
            // When editing, the box is prefilled with the current name. A cancelled box or a blank
            // name saves nothing, and the dialog stays open.
            if (inputBox.Show(Selecionado != null ? Selecionado.Nome : string.Empty, ref str_nome) != DialogResult.OK
                || string.IsNullOrWhiteSpace(str_nome))
                return;
            // When editing, only the name and the JSON change; Entidade keeps the loaded value.
            if (Selecionado != null)
            {
                Selecionado.Nome = str_nome;
                // The conditions are handed to the filter object first, so the JSON written next
                // includes them.
                GerarFiltroJson();
                Selecionado.JsonFiltro = FilterExtensions.ToJson(_filter);
                var result = await _storage.SalvarAsync(Selecionado);
                if (!result.IsValid)
                {
                    System.Windows.Forms.MessageBox.Show($"Erro ao salvar o filtro: {result.Message}", "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // A new record takes its entity from the table name worked out in the constructor.
                Selecionado = new GlbFiltros();
                Selecionado.Nome = str_nome;
                Selecionado.Entidade = nomeTabela;
                GerarFiltroJson();
                Selecionado.JsonFiltro = FilterExtensions.ToJson(_filter);
                var result = await _storage.SalvarAsync(Selecionado);
                if (!result.IsValid)
                {
                    System.Windows.Forms.MessageBox.Show($"Erro ao salvar o filtro: {result.Message}", "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            // Reached only after a valid save result from either branch.
            this.Close();
        }
        private void GerarFiltroJson()
        {
            // Passes the whole condition list to the caller's filter object; the call is bound at
            // runtime.
            _filter.Adicionar(listaDeFiltros);
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
