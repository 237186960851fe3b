/*
 * Checks that a new Grid already has its size, header and alternating-row colours, with adding and
 * deleting rows turned off. It also checks that text typed into a cell is upper-cased, Ç included.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Meus_Controles.Tests
{
    public class GridTests
    {
        [Fact]
        public void Visual_pronto_e_texto_em_maiusculas()
        {
            Grid g = new Grid();
            Assert.Equal(new Size(394, 136), g.Size);
            Assert.Equal(Color.FromArgb(213, 217, 255), g.ColumnHeadersDefaultCellStyle.BackColor);
            Assert.Equal(Color.FromArgb(243, 248, 254), g.AlternatingRowsDefaultCellStyle.BackColor);
            Assert.False(g.AllowUserToAddRows);
            Assert.False(g.AllowUserToDeleteRows);

            g.Columns.Add("NOME", "Nome");
            g.Rows.Add();
            using (Ajuda.Mostra(g))
                Assert.Equal("ABÇ", Ajuda.DigitaNaCelula(g, 0, "abç"));
        }
    }
}
