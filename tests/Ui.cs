using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Example;
using FluentFilter;
using SOLLATRA.LibCore.FilterContract;
using Toolkit.Controls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLLATRA.Lib.Filters.Tests
{
    /// <summary>
    /// Plays the host and the user: opens the dialogs as the example does, and answers the modal
    /// forms that a click opens from a timer that finds them.
    /// </summary>
    internal static class Ui
    {
        public static ArmazenamentoFiltros Armazenamento(params string[] jsons)
        {
            var armazenamento = new ArmazenamentoFiltros();
            for (int i = 0; i < jsons.Length; i++)
                armazenamento.SalvarAsync(new GlbFiltros { Nome = "Filtro " + (i + 1), Entidade = "CLIENTES", JsonFiltro = jsons[i] }).Wait();
            return armazenamento;
        }

        public static FormFiltroPrincipal Abrir(ArmazenamentoFiltros armazenamento)
        {
            var form = new FormFiltroPrincipal(typeof(Cliente), new Filter<Cliente>(), armazenamento);
            form.Show();
            return form;
        }

        /// <summary>The objects of a grid's rows, in order.</summary>
        public static List<T> Linhas<T>(Control form, string grade)
        {
            var controle = Controle<GridControl>(form, grade);
            return Enumerable.Range(0, controle.Rows.Count).Select(i => (T)((GridView)controle.MainView).GetRow(i)).ToList();
        }

        /// <summary>Answers the first visible form that achar picks; Enabled stays true until then.</summary>
        public static Timer Responder(Func<Form, bool> achar, Action<Form> acao)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && achar(f));
                if (form == null)
                    return;
                timer.Stop();
                acao(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Clicks the button of the message box whose caption or text holds texto.</summary>
        public static Timer ResponderMensagem(string texto, string botao)
        {
            return Responder(f => Textos(f).Contains(texto), f => f.Controls.OfType<Button>().First(b => b.Text == botao).PerformClick());
        }

        private static string Textos(Form form)
        {
            return form.Text + "|" + string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(form)));
        }

        /// <summary>Salvar on FormFiltroCadastro, typing nome in the box that asks it.</summary>
        public static void SalvarComNome(Form cadastro, string nome)
        {
            Responder(f => f is InputBox, caixa =>
            {
                Controle<TextBox>(caixa, "txtValor").Text = nome;
                Clicar(caixa, "btOk");
            });
            Clicar(cadastro, "btSalvar");
        }

        public static T Controle<T>(Control pai, string nome) where T : Control
        {
            return (T)pai.Controls.Find(nome, true)[0];
        }

        public static void Clicar(Control pai, string nome)
        {
            Controle<Button>(pai, nome).PerformClick();
        }
    }
}
