/*
 * Builds a demo window that stacks each library control under a caption. The constructor creates
 * every control with sample settings and passes it to Adiciona, which puts a label at the left and
 * the control at x = 300, then moves the running topo down. The grids get their columns and rows
 * before they are added, because Adiciona reads each control's Height to place the next one. Main
 * runs the form on a single-threaded apartment thread, as Windows Forms requires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Meus_Controles;

namespace Exemplo
{
    /// <summary>
    /// Exemplo da biblioteca: um formulário que hospeda cada controle de Meus_Controles.
    /// </summary>
    public class Exemplo : Form
    {
        /// <summary>
        /// Vertical position for the next row; it starts at 10 and only Adiciona advances it.
        /// </summary>
        int topo = 10;

        void Adiciona(string rotulo, Control controle)
        {
            Controls.Add(new Label { Text = rotulo, Location = new Point(10, topo + 3), AutoSize = true });
            controle.Location = new Point(300, topo);
            // Text-editing controls get a fixed width of 160; every other control keeps the size
            // the caller gave it.
            if (controle is TextBoxBase) controle.Width = 160;
            Controls.Add(controle);
            // The next row starts 8 pixels below this control, so a 30-pixel button moves topo
            // from 10 to 48.
            topo += controle.Height + 8;
        }

        public Exemplo()
        {
            Text = "Meus_Controles - exemplo";
            ClientSize = new Size(720, 560);

            Adiciona("BotaoGrad2 com Degrade", new BotaoGrad2 { Text = "Degradê", Size = new Size(120, 30) });
            Adiciona("BotaoGrad2 sem Degrade", new BotaoGrad2 { Text = "Sólido", Size = new Size(120, 30), Degrade = false });

            Adiciona("TextBox_global DIGITOS", new TextBox_global { Tipo = TextBox_global.TipoValida.DIGITOS });
            Adiciona("TextBox_global CNPJ_CPF", new TextBox_global { Tipo = TextBox_global.TipoValida.CNPJ_CPF });
            Adiciona("TextBox_global IE (SP)", new TextBox_global { Tipo = TextBox_global.TipoValida.IE, Valor = "SP" });

            Adiciona("mascara_validar_campos NORMAL obrigatório", new mascara_validar_campos { Mask = "000-000", Prench_obrigatorio = true });
            Adiciona("mascara_validar_campos CNPJ_CPF", new mascara_validar_campos { Tipo = mascara_validar_campos.TipoValida.CNPJ_CPF, Mask = "00.000.000/0000-00" });
            Adiciona("mascara_validar_campos IE (SP)", new mascara_validar_campos { Tipo = mascara_validar_campos.TipoValida.IE, Valor = "SP" });
            Adiciona("mascara_validar_campos DATA", new mascara_validar_campos { Tipo = mascara_validar_campos.TipoValida.DATA });

            Grid3 grid3 = new Grid3 { Width = 400, colunas_decimais = new List<string> { "VALOR" }, colunas_numerico = new List<string> { "QTD" } };
            grid3.Columns.Add("NOME", "Nome");
            grid3.Columns.Add("VALOR", "Valor");
            grid3.Columns.Add("QTD", "Qtd");
            grid3.Rows.Add("CANETA", "1,50", "10");
            grid3.Rows.Add("CADERNO", "12,90", "3");
            // Sizes the grid to its rows here, because Adiciona reads Height right after.
            grid3.Tamanho();
            Adiciona("Grid3 (Valor decimal, Qtd numérica)", grid3);

            Grid grid = new Grid { Width = 400 };
            grid.Columns.Add("NOME", "Nome");
            grid.Rows.Add("TEXTO");
            Adiciona("Grid", grid);
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new Exemplo());
        }
    }
}
