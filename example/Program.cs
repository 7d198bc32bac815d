/*
 * Opens the main filter dialog for Cliente with an empty filter and in-memory storage, then prints
 * the JSON it returned once it closes.
 */
using System;
using System.Windows.Forms;
using FluentFilter;
using SOLLATRA.Lib.Filters;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            var form = new FormFiltroPrincipal(typeof(Cliente), new Filter<Cliente>(), new ArmazenamentoFiltros());
            Application.Run(form);
            Console.WriteLine(form.JsonFilter);
        }
    }
}
