using DevExpress.XtraGrid.Views.Base;
using SOLLATRA.LibCore.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SOLLATRA.Lib.Filters
{
    partial class FormFiltroCadastro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            gcColunas = new DevExpress.XtraGrid.GridControl();
            gvColunas = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            label2 = new System.Windows.Forms.Label();
            cbOperador = new System.Windows.Forms.ComboBox();
            pnlValor = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rbOr = new System.Windows.Forms.RadioButton();
            rbAnd = new System.Windows.Forms.RadioButton();
            btAdicionar = new System.Windows.Forms.Button();
            tlFiltro = new DevExpress.XtraTreeList.TreeList();
            btCancelar = new System.Windows.Forms.Button();
            btSalvar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)gcColunas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvColunas).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tlFiltro).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            label1.Location = new System.Drawing.Point(296, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 15);
            label1.TabIndex = 0;
            label1.Text = "Operador:";
            // 
            // gcColunas
            // 
            gcColunas.Location = new System.Drawing.Point(10, 23);
            gcColunas.MainView = gvColunas;
            gcColunas.Name = "gcColunas";
            gcColunas.Size = new System.Drawing.Size(280, 263);
            gcColunas.TabIndex = 1;
            gcColunas.ViewCollection.AddRange(new BaseView[] { gvColunas });
            // 
            // gvColunas
            // 
            gvColunas.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            gvColunas.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gvColunas.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gvColunas.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gvColunas.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gvColunas.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gvColunas.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gvColunas.Appearance.Empty.BackColor = System.Drawing.Color.White;
            gvColunas.Appearance.Empty.Options.UseBackColor = true;
            gvColunas.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            gvColunas.Appearance.EvenRow.BorderColor = System.Drawing.Color.White;
            gvColunas.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.EvenRow.Options.UseBackColor = true;
            gvColunas.Appearance.EvenRow.Options.UseBorderColor = true;
            gvColunas.Appearance.EvenRow.Options.UseForeColor = true;
            gvColunas.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gvColunas.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
            gvColunas.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
            gvColunas.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gvColunas.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gvColunas.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gvColunas.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gvColunas.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            gvColunas.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.FilterPanel.Options.UseBackColor = true;
            gvColunas.Appearance.FilterPanel.Options.UseForeColor = true;
            gvColunas.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.FixedLine.Options.UseBackColor = true;
            gvColunas.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gainsboro;
            gvColunas.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.FocusedCell.Options.UseBackColor = true;
            gvColunas.Appearance.FocusedCell.Options.UseForeColor = true;
            gvColunas.Appearance.FocusedRow.BackColor = System.Drawing.Color.Gainsboro;
            gvColunas.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Gainsboro;
            gvColunas.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.FocusedRow.Options.UseBackColor = true;
            gvColunas.Appearance.FocusedRow.Options.UseBorderColor = true;
            gvColunas.Appearance.FocusedRow.Options.UseForeColor = true;
            gvColunas.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.FooterPanel.Options.UseBackColor = true;
            gvColunas.Appearance.FooterPanel.Options.UseBorderColor = true;
            gvColunas.Appearance.FooterPanel.Options.UseForeColor = true;
            gvColunas.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.GroupButton.Options.UseBackColor = true;
            gvColunas.Appearance.GroupButton.Options.UseBorderColor = true;
            gvColunas.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.GroupFooter.Options.UseBackColor = true;
            gvColunas.Appearance.GroupFooter.Options.UseBorderColor = true;
            gvColunas.Appearance.GroupFooter.Options.UseForeColor = true;
            gvColunas.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
            gvColunas.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            gvColunas.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.GroupPanel.Options.UseBackColor = true;
            gvColunas.Appearance.GroupPanel.Options.UseForeColor = true;
            gvColunas.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.GroupRow.Options.UseForeColor = true;
            gvColunas.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
            gvColunas.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
            gvColunas.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.HeaderPanel.Options.UseBackColor = true;
            gvColunas.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gvColunas.Appearance.HeaderPanel.Options.UseForeColor = true;
            gvColunas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Gainsboro;
            gvColunas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gvColunas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gvColunas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gvColunas.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.OddRow.Options.UseBackColor = true;
            gvColunas.Appearance.OddRow.Options.UseBorderColor = true;
            gvColunas.Appearance.OddRow.Options.UseForeColor = true;
            gvColunas.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            gvColunas.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.Preview.Options.UseFont = true;
            gvColunas.Appearance.Preview.Options.UseForeColor = true;
            gvColunas.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(203, 229, 231);
            gvColunas.Appearance.Row.Options.UseBackColor = true;
            gvColunas.Appearance.RowSeparator.BackColor = System.Drawing.Color.Black;
            gvColunas.Appearance.RowSeparator.Options.UseBackColor = true;
            gvColunas.Appearance.SelectedRow.BackColor = System.Drawing.Color.Gainsboro;
            gvColunas.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Gainsboro;
            gvColunas.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            gvColunas.Appearance.SelectedRow.Options.UseBackColor = true;
            gvColunas.Appearance.SelectedRow.Options.UseBorderColor = true;
            gvColunas.Appearance.SelectedRow.Options.UseForeColor = true;
            gvColunas.Appearance.TopNewRow.BackColor = System.Drawing.Color.Black;
            gvColunas.Appearance.TopNewRow.Options.UseBackColor = true;
            gvColunas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
            gvColunas.DetailHeight = 303;
            gvColunas.GridControl = gcColunas;
            gvColunas.GroupPanelText = "Arraste uma coluna aqui para agrupar os registros";
            gvColunas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "") });
            gvColunas.Name = "gvColunas";
            gvColunas.OptionsBehavior.Editable = false;
            gvColunas.OptionsCustomization.AllowGroup = false;
            gvColunas.OptionsEditForm.PopupEditFormWidth = 686;
            gvColunas.OptionsPrint.EnableAppearanceEvenRow = true;
            gvColunas.OptionsPrint.PrintPreview = true;
            gvColunas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvColunas.OptionsView.EnableAppearanceEvenRow = true;
            gvColunas.OptionsView.ShowAutoFilterRow = true;
            gvColunas.OptionsView.ShowGroupPanel = false;
            gvColunas.FocusedRowChanged += gvColunas_FocusedRowChanged;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Nome Coluna";
            gridColumn1.FieldName = "Name";
            gridColumn1.MinWidth = 17;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 64;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(10, 8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 15);
            label2.TabIndex = 0;
            label2.Text = "Campos:";
            // 
            // cbOperador
            // 
            cbOperador.FormattingEnabled = true;
            cbOperador.Location = new System.Drawing.Point(296, 39);
            cbOperador.Name = "cbOperador";
            cbOperador.Size = new System.Drawing.Size(187, 21);
            cbOperador.TabIndex = 2;
            // 
            // pnlValor
            // 
            pnlValor.Location = new System.Drawing.Point(296, 64);
            pnlValor.Name = "pnlValor";
            pnlValor.Size = new System.Drawing.Size(186, 96);
            pnlValor.TabIndex = 3;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rbOr);
            groupBox1.Controls.Add(rbAnd);
            groupBox1.Location = new System.Drawing.Point(296, 166);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(186, 35);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            // 
            // rbOr
            // 
            rbOr.AutoSize = true;
            rbOr.Location = new System.Drawing.Point(125, 12);
            rbOr.Name = "rbOr";
            rbOr.Size = new System.Drawing.Size(66, 17);
            rbOr.TabIndex = 0;
            rbOr.TabStop = true;
            rbOr.Text = "OU (OR)";
            rbOr.UseVisualStyleBackColor = true;
            // 
            // rbAnd
            // 
            rbAnd.AutoSize = true;
            rbAnd.Location = new System.Drawing.Point(5, 12);
            rbAnd.Name = "rbAnd";
            rbAnd.Size = new System.Drawing.Size(64, 17);
            rbAnd.TabIndex = 0;
            rbAnd.TabStop = true;
            rbAnd.Text = "E (AND)";
            rbAnd.UseVisualStyleBackColor = true;
            // 
            // btAdicionar
            // 
            btAdicionar.Location = new System.Drawing.Point(296, 205);
            btAdicionar.Name = "btAdicionar";
            btAdicionar.Size = new System.Drawing.Size(64, 20);
            btAdicionar.TabIndex = 5;
            btAdicionar.Text = "Adicionar";
            btAdicionar.UseVisualStyleBackColor = true;
            btAdicionar.Click += btAdicionar_Click;
            // 
            // tlFiltro
            // 
            tlFiltro.Location = new System.Drawing.Point(10, 289);
            tlFiltro.MinWidth = 17;
            tlFiltro.Name = "tlFiltro";
            tlFiltro.Size = new System.Drawing.Size(471, 148);
            tlFiltro.TabIndex = 6;
            tlFiltro.TreeLevelWidth = 15;
            // 
            // btCancelar
            // 
            btCancelar.Location = new System.Drawing.Point(416, 443);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new System.Drawing.Size(64, 20);
            btCancelar.TabIndex = 7;
            btCancelar.Text = "Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            btCancelar.Click += btCancelar_Click;
            // 
            // btSalvar
            // 
            btSalvar.Location = new System.Drawing.Point(346, 443);
            btSalvar.Name = "btSalvar";
            btSalvar.Size = new System.Drawing.Size(64, 20);
            btSalvar.TabIndex = 7;
            btSalvar.Text = "Salvar";
            btSalvar.UseVisualStyleBackColor = true;
            btSalvar.Click += btSalvar_Click;
            // 
            // FormFiltroCadastro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(492, 473);
            Controls.Add(btSalvar);
            Controls.Add(btCancelar);
            Controls.Add(tlFiltro);
            Controls.Add(btAdicionar);
            Controls.Add(groupBox1);
            Controls.Add(pnlValor);
            Controls.Add(cbOperador);
            Controls.Add(gcColunas);
            Controls.Add(label2);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormFiltroCadastro";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Cadastro de Filtro";            
            ((System.ComponentModel.ISupportInitialize)gcColunas).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvColunas).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tlFiltro).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gcColunas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColunas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbOperador;
        private System.Windows.Forms.Panel pnlValor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbOr;
        private System.Windows.Forms.RadioButton rbAnd;
        private System.Windows.Forms.Button btAdicionar;
        private DevExpress.XtraTreeList.TreeList tlFiltro;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
