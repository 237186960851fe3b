/*
 * Exercises Grid3 through a shared three-column grid whose VALOR column is decimal and QTD
 * numeric. The tests paint the headers and read back pixels, type into cells through the edit
 * control, and send Enter both as a dialog key and as a grid key. They also check how Tamanho
 * sizes the grid from the row count and Max_de_linhas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Meus_Controles.Tests
{
    public class Grid3Tests
    {
        static Grid3 Grade()
        {
            Grid3 g = new Grid3 { Width = 400, Height = 200,
                colunas_decimais = new List<string> { "VALOR" }, colunas_numerico = new List<string> { "QTD" } };
            g.Columns.Add("NOME", "Nome");
            g.Columns.Add("VALOR", "Valor");
            g.Columns.Add("QTD", "Qtd");
            g.Rows.Add();
            return g;
        }

        [Fact]
        public void Cabecalhos_em_degrade_e_cores_das_linhas()
        {
            Grid3 g = Grade();
            g.ColumnHeaderCor_Final = Color.Red;
            g.ColumnHeaderCor_Inicial = Color.Blue;
            g.RowHeaderCor_Final = Color.Blue;
            g.RowHeaderCor_Inicial = Color.Red;
            g.ColumnHeaderForeColor = Color.Black;
            g.AlternateRowColor = Color.Pink;
            using (Ajuda.Mostra(g))
            {
                // Clearing the current cell keeps selection colours out of the sampled pixels.
                g.CurrentCell = null;
                Bitmap tela = new Bitmap(g.Width, g.Height);
                g.DrawToBitmap(tela, new Rectangle(0, 0, g.Width, g.Height));
                int altura = g.ColumnHeadersHeight;
                // Top and bottom of the column header band at x = 100: the top must lean toward
                // ColumnHeaderCor_Final and the bottom toward ColumnHeaderCor_Inicial.
                Color alto = tela.GetPixel(100, 1), pe = tela.GetPixel(100, altura - 2);
                // Left and right ends of the first row's header, just below the column headers,
                // test the horizontal gradient.
                Color esquerda = tela.GetPixel(1, altura + 5), direita = tela.GetPixel(g.RowHeadersWidth - 2, altura + 5);
                Assert.True(alto.R > alto.B && pe.B > pe.R, "degradê vertical do cabeçalho das colunas");
                Assert.True(esquerda.B > esquerda.R && direita.R > direita.B, "degradê horizontal do cabeçalho das linhas");
                Assert.Equal(Color.Black, g.ColumnHeadersDefaultCellStyle.ForeColor);
                Assert.Equal(Color.Pink, g.AlternatingRowsDefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void Digitacao_maiuscula_decimal_e_numerica()
        {
            Grid3 g = Grade();
            using (Ajuda.Mostra(g))
            {
                Assert.Equal("ABÇ1,-", Ajuda.DigitaNaCelula(g, 0, "abç1,-"));
                // In the decimal column the letters drop, only the first comma stays and minus
                // signs pass, so -1a2,3,4-x becomes -12,34-.
                Assert.Equal("-12,34-", Ajuda.DigitaNaCelula(g, 1, "-1a2,3,4-x"));
                Assert.Equal("1234", Ajuda.DigitaNaCelula(g, 2, "-1a2,3,4-x"));
                g.texto_maiusculo = false;
                // With upper case off, QTD stops filtering to digits as well, as the unchanged
                // ab,- shows.
                Assert.Equal("ab,-", Ajuda.DigitaNaCelula(g, 2, "ab,-"));
            }
        }

        [Fact]
        public void Enter_vai_para_a_celula_da_direita()
        {
            Grid3 g = Grade();
            using (Ajuda.Mostra(g))
            {
                g.CurrentCell = g[0, 0];
                g.BeginEdit(true);
                // ProcessDialogKey takes Enter while a cell is being edited, and
                // ProcessDataGridViewKey takes it outside editing; both report the key as handled
                // and step one column right.
                Assert.True((bool)Ajuda.Chama(g, "ProcessDialogKey", Keys.Return));
                Assert.Equal(1, g.CurrentCell.ColumnIndex);
                Assert.True((bool)Ajuda.Chama(g, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Return)));
                Assert.Equal(2, g.CurrentCell.ColumnIndex);
            }
        }

        [Fact]
        public void Tamanho_segue_as_linhas_ate_o_maximo()
        {
            // There is no new-row line, so only the rows added count toward the height.
            Grid3 g = new Grid3 { Width = 400, AllowUserToAddRows = false };
            g.Columns.Add("A", "A");
            g.Rows.Add(3);
            g.Tamanho();
            Assert.Equal(84, g.Height);
            g.Rows.Add(9);
            g.Tamanho();
            // The expected heights step by 22 per row (62 for two rows, 84 for three), so 194 fits
            // eight rows: the twelve rows added are capped.
            Assert.Equal(194, g.Height);
            g.Max_de_linhas = 2;
            g.Tamanho();
            Assert.Equal(62, g.Height);

            g.Columns.Add("B", "B");
            g.Columns.Add("C", "C");
            g.Columns.Add("D", "D");
            using (Ajuda.Mostra(g))
            {
                // O Mono só decide a barra de rolagem horizontal ao pintar a grade.
                g.Refresh();
                g.Tamanho();
            }
            // Four columns overflow the 400-pixel width, and the 16 pixels over the earlier 62
            // make room for the horizontal scroll bar.
            Assert.Equal(78, g.Height);

            Assert.Equal("O valor mínimo é de 1 linha", Assert.Throws<ArgumentException>(() => g.Max_de_linhas = 0).Message);
            Assert.Equal("O valor máximo é de 30 linhas", Assert.Throws<ArgumentException>(() => g.Max_de_linhas = 31).Message);
            // A rejected value leaves the previous limit in place.
            Assert.Equal(2, g.Max_de_linhas);
        }
    }
}
