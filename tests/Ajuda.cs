using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Os controles criam janelas: um teste de cada vez, na mesma fila de mensagens.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Meus_Controles.Tests
{
    /// <summary>
    /// Faz o papel do Windows Forms nos testes: chama os tratadores protegidos dos controles,
    /// digita caracteres como WM_CHAR e responde às MessageBox que eles mostram.
    /// </summary>
    static class Ajuda
    {
        /// <summary>Chama um método protegido do controle (OnLeave, ProcessDialogKey...).</summary>
        public static object Chama(object controle, string metodo, object argumento)
        {
            MethodInfo m = controle.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new[] { argumento.GetType() }, null);
            return m.Invoke(controle, new[] { argumento });
        }

        /// <summary>Digita o texto no controle, um WM_CHAR por caractere.</summary>
        public static void Digita(Control controle, string texto)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in texto)
                wndProc.Invoke(controle, new object[] { Message.Create(controle.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
        }

        /// <summary>Digita o texto na célula da primeira linha, em edição, e devolve o que ficou.</summary>
        public static string DigitaNaCelula(DataGridView grade, int coluna, string texto)
        {
            grade.CurrentCell = grade[coluna, 0];
            grade.BeginEdit(true);
            Digita(grade.EditingControl, texto);
            string digitado = grade.EditingControl.Text;
            grade.EndEdit();
            return digitado;
        }

        /// <summary>
        /// Executa a ação e fecha com a resposta dada cada MessageBox que ela mostrar. Devolve o
        /// texto de cada uma, na ordem.
        /// </summary>
        public static List<string> Mensagens(Action acao, DialogResult resposta = DialogResult.OK)
        {
            List<string> textos = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in new ArrayList(Application.OpenForms))
                    {
                        if (!f.Modal) continue;
                        foreach (FieldInfo campo in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                        {
                            string texto = campo.GetValue(f) as string;
                            if (!string.IsNullOrEmpty(texto))
                                textos.Add(texto);
                        }
                        f.DialogResult = resposta;
                    }
                };
                timer.Start();
                acao();
            }
            return textos;
        }

        /// <summary>Mostra um formulário com os controles, um abaixo do outro.</summary>
        public static Form Mostra(params Control[] controles)
        {
            Form form = new Form { Size = new Size(600, 600) };
            int topo = 0;
            foreach (Control c in controles)
            {
                c.Top = topo;
                topo += c.Height + 5;
                form.Controls.Add(c);
            }
            form.Show();
            return form;
        }
    }
}
