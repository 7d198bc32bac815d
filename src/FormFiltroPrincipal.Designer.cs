namespace SOLLATRA.Lib.Filters
{
    partial class FormFiltroPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcFiltros = new DevExpress.XtraGrid.GridControl();
            this.gvFiltros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btExecutar = new System.Windows.Forms.Button();
            this.btFechar = new System.Windows.Forms.Button();
            this.btNovo = new System.Windows.Forms.Button();
            this.btModificar = new System.Windows.Forms.Button();
            this.btExcluir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiltros)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFiltros
            // 
            this.gcFiltros.Location = new System.Drawing.Point(10, 23);
            this.gcFiltros.MainView = this.gvFiltros;
            this.gcFiltros.Name = "gcFiltros";
            this.gcFiltros.Size = new System.Drawing.Size(476, 289);
            this.gcFiltros.TabIndex = 0;
            this.gcFiltros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFiltros});
            // 
            // gvFiltros
            // 
            this.gvFiltros.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gvFiltros.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvFiltros.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvFiltros.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvFiltros.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvFiltros.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvFiltros.Appearance.Empty.Options.UseBackColor = true;
            this.gvFiltros.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gvFiltros.Appearance.EvenRow.BorderColor = System.Drawing.Color.White;
            this.gvFiltros.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFiltros.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvFiltros.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gvFiltros.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            this.gvFiltros.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            this.gvFiltros.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvFiltros.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvFiltros.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gvFiltros.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvFiltros.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvFiltros.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvFiltros.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvFiltros.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFiltros.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvFiltros.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvFiltros.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFiltros.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Gainsboro;
            this.gvFiltros.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvFiltros.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvFiltros.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvFiltros.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvFiltros.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvFiltros.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvFiltros.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvFiltros.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            this.gvFiltros.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvFiltros.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvFiltros.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvFiltros.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvFiltros.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gvFiltros.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            this.gvFiltros.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvFiltros.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvFiltros.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFiltros.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvFiltros.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvFiltros.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFiltros.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.OddRow.Options.UseForeColor = true;
            this.gvFiltros.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gvFiltros.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.Preview.Options.UseFont = true;
            this.gvFiltros.Appearance.Preview.Options.UseForeColor = true;
            this.gvFiltros.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(203, 229, 231);
            this.gvFiltros.Appearance.Row.Options.UseBackColor = true;
            this.gvFiltros.Appearance.RowSeparator.BackColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFiltros.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFiltros.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Gainsboro;
            this.gvFiltros.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvFiltros.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvFiltros.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvFiltros.Appearance.TopNewRow.BackColor = System.Drawing.Color.Black;
            this.gvFiltros.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvFiltros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvFiltros.DetailHeight = 303;
            this.gvFiltros.GridControl = this.gcFiltros;
            this.gvFiltros.GroupPanelText = "Arraste uma coluna aqui para agrupar os registros";
            this.gvFiltros.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gvFiltros.Name = "gvFiltros";
            this.gvFiltros.OptionsBehavior.Editable = false;
            this.gvFiltros.OptionsEditForm.PopupEditFormWidth = 686;
            this.gvFiltros.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gvFiltros.OptionsPrint.PrintPreview = true;
            this.gvFiltros.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvFiltros.OptionsView.EnableAppearanceEvenRow = true;
            this.gvFiltros.OptionsView.ShowAutoFilterRow = true;
            this.gvFiltros.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nome";
            this.gridColumn1.FieldName = "Nome";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 274;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Últ. Alteração";
            this.gridColumn2.FieldName = "AltData";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 129;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Quem Alterou";
            this.gridColumn3.FieldName = "AltUsuario";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 129;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Escolha um filtro";
            // 
            // btExecutar
            // 
            this.btExecutar.Image = SOLLATRA.Lib.Filters.Properties.Resources.filtering;
            this.btExecutar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExecutar.Location = new System.Drawing.Point(352, 325);
            this.btExecutar.Name = "btExecutar";
            this.btExecutar.Size = new System.Drawing.Size(64, 23);
            this.btExecutar.TabIndex = 2;
            this.btExecutar.Text = "Aplicar";
            this.btExecutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btExecutar.UseVisualStyleBackColor = true;
            this.btExecutar.Click += new System.EventHandler(this.btExecutar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Image = SOLLATRA.Lib.Filters.Properties.Resources.sair;
            this.btFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFechar.Location = new System.Drawing.Point(422, 325);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(64, 23);
            this.btFechar.TabIndex = 2;
            this.btFechar.Text = "Fechar";
            this.btFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btFechar.UseVisualStyleBackColor = true;
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Image = SOLLATRA.Lib.Filters.Properties.Resources.add;
            this.btNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btNovo.Location = new System.Drawing.Point(10, 325);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(64, 23);
            this.btNovo.TabIndex = 2;
            this.btNovo.Text = "Novo";
            this.btNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btNovo.UseVisualStyleBackColor = true;
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btModificar
            // 
            this.btModificar.Image = SOLLATRA.Lib.Filters.Properties.Resources.pencil;
            this.btModificar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btModificar.Location = new System.Drawing.Point(80, 325);
            this.btModificar.Name = "btModificar";
            this.btModificar.Size = new System.Drawing.Size(64, 23);
            this.btModificar.TabIndex = 2;
            this.btModificar.Text = "Alterar";
            this.btModificar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btModificar.UseVisualStyleBackColor = true;
            this.btModificar.Click += new System.EventHandler(this.btModificar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Image = SOLLATRA.Lib.Filters.Properties.Resources.cancel;
            this.btExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btExcluir.Location = new System.Drawing.Point(149, 325);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(64, 23);
            this.btExcluir.TabIndex = 2;
            this.btExcluir.Text = "Excluir";
            this.btExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btExcluir.UseVisualStyleBackColor = true;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // FormFiltroPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 355);
            this.Controls.Add(this.btExcluir);
            this.Controls.Add(this.btModificar);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.btNovo);
            this.Controls.Add(this.btExecutar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gcFiltros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFiltroPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtro de";
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiltros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcFiltros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFiltros;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btExecutar;
        private System.Windows.Forms.Button btFechar;
        private System.Windows.Forms.Button btNovo;
        private System.Windows.Forms.Button btModificar;
        private System.Windows.Forms.Button btExcluir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
