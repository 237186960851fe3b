/*
 * Checks that the button keeps its face as a bitmap in BackgroundImage and redraws it as the mouse
 * and focus change. Face samples the top and bottom pixel of the middle column and names each one
 * by whether red or blue dominates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Meus_Controles.Tests
{
    public class BotaoGrad2Tests
    {
        // Cor dominante (vermelho ou azul) no alto e no pé da face.
        static string Face(BotaoGrad2 b)
        {
            Bitmap face = (Bitmap)b.BackgroundImage;
            Color alto = face.GetPixel(face.Width / 2, 0);
            Color pe = face.GetPixel(face.Width / 2, face.Height - 1);
            return (alto.R > alto.B ? "vermelho" : "azul") + "-" + (pe.R > pe.B ? "vermelho" : "azul");
        }

        [Fact]
        public void Face_em_degrade_muda_de_cor_com_mouse_e_foco()
        {
            // The constructor that takes a container must also produce a face.
            using (Container container = new Container())
                Assert.NotNull(new BotaoGrad2(container).BackgroundImage);

            BotaoGrad2 b = new BotaoGrad2 { CorPadrao = Color.Red, CorInicio = Color.Red, CorFim = Color.Blue,
                CorHover = Color.Blue, CorClique = Color.Blue, CorFocus = Color.Blue };
            Assert.Equal("vermelho-azul", Face(b));

            Image anterior = b.BackgroundImage;
            Ajuda.Chama(b, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal("azul-azul", Face(b));
            // The face it replaced has been disposed, so reading its size throws.
            Assert.Throws<ArgumentException>(() => anterior.Width);
            Ajuda.Chama(b, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal("vermelho-azul", Face(b));

            // With the gradient off, the face is one solid colour, so both samples match.
            b.Degrade = false;
            // A right click leaves the colours alone; only the left button shows CorClique, and
            // releasing it goes back to CorPadrao.
            Ajuda.Chama(b, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.Equal(Color.Red, b.CorInicio);
            Ajuda.Chama(b, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("azul-azul", Face(b));
            Ajuda.Chama(b, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("vermelho-vermelho", Face(b));

            Ajuda.Chama(b, "OnGotFocus", EventArgs.Empty);
            Assert.Equal("azul-azul", Face(b));
            Ajuda.Chama(b, "OnLostFocus", EventArgs.Empty);
            Assert.Equal("vermelho-vermelho", Face(b));
        }
    }
}
