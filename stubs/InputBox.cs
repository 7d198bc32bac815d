// Stand-in for Toolkit.Controls.InputBox, a prompt from an outside toolkit that no registry serves:
// a modal box whose caption is its Text, with a text box, OK and Cancel.
using System.Windows.Forms;

namespace Toolkit.Controls
{
    public class InputBox : Form
    {
        private readonly TextBox txtValor = new TextBox { Name = "txtValor", Left = 10, Top = 12, Width = 300 };

        public InputBox()
        {
            var btOk = new Button { Name = "btOk", Text = "OK", Left = 154, Top = 42, DialogResult = DialogResult.OK };
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 235, Top = 42, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { txtValor, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;
            ClientSize = new System.Drawing.Size(320, 76);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Shows the box holding valorInicial; on OK the typed text goes to valor.
        /// </summary>
        public DialogResult Show(string valorInicial, ref string valor)
        {
            txtValor.Text = valorInicial;
            var resultado = ShowDialog();
            if (resultado == DialogResult.OK)
                valor = txtValor.Text;
            return resultado;
        }
    }
}
