/*
 * Tests TextBox_global's focus colours, the DIGITOS key filter, and the CNPJ_CPF and IE checks
 * that run on validation. It also compares its Cpf and Cgc with those of mascara_validar_campos on
 * the same inputs. Validation warnings are gathered by answering each MessageBox automatically.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Meus_Controles.Tests
{
    public class TextBox_globalTests
    {
        static string[] Valida(TextBox_global t, string texto)
        {
            t.Text = texto;
            CancelEventArgs e = new CancelEventArgs();
            string[] textos = Ajuda.Mensagens(() => Ajuda.Chama(t, "OnValidating", e)).ToArray();
            // These checks only warn; none of them sets Cancel.
            Assert.False(e.Cancel);
            return textos;
        }

        [Fact]
        public void Fica_azul_com_foco_e_digitos_aceitam_uma_virgula()
        {
            TextBox_global t = new TextBox_global { Tipo = TextBox_global.TipoValida.DIGITOS, Cor_padrao = Color.Ivory };
            TextBox outro = new TextBox();
            using (Ajuda.Mostra(t, outro))
            {
                t.Focus();
                Assert.Equal(Color.SkyBlue, t.BackColor);
                // The letters drop, the second comma is refused and the backspace removes the 2,
                // which leaves 1,5.
                Ajuda.Digita(t, "1a,5,2b\b");
                Assert.Equal("1,5", t.Text);
                t.Text = "";
                // A leading comma is accepted, but the one after the 5 is not.
                Ajuda.Digita(t, ",5,");
                Assert.Equal(",5", t.Text);
                outro.Focus();
                Assert.Equal(Color.Ivory, t.BackColor);
            }
        }

        [Fact]
        public void Cnpj_cpf_avisa_ao_validar()
        {
            TextBox_global t = new TextBox_global { Tipo = TextBox_global.TipoValida.CNPJ_CPF };
            Assert.Equal(new[] { "Campo Não Preenchido..." }, Valida(t, ""));
            Assert.Equal(new[] { "Número Caracteres Inválido!!!" }, Valida(t, "1114447773"));
            Assert.Equal(new[] { "CPF INVALIDO" }, Valida(t, "11144477734"));
            Assert.Equal(new[] { "CNPJ INVALIDO !!!" }, Valida(t, "11222333000182"));
            // A leading space makes 15 characters and gets its own message, not the length
            // message.
            Assert.Equal(new[] { "Campo Deslocado" }, Valida(t, " 11222333000181"));
            Assert.Empty(Valida(t, "11144477735"));
            Assert.Empty(Valida(t, "11222333000181"));
        }

        [Fact]
        public void Ie_confere_a_inscricao_do_estado_em_Valor()
        {
            TextBox_global t = new TextBox_global { Tipo = TextBox_global.TipoValida.IE, Valor = "SP" };
            // With Valor set to SP, a dotted number is checked as a São Paulo inscription.
            Assert.Empty(Valida(t, "110.042.490.114"));
            Assert.Equal(new[] { "I.E INVALIDO !!!" }, Valida(t, "110.042.490.115"));
        }

        /// <summary>
        /// Each row must give the same answer from both controls; the false rows change a check
        /// digit, use eleven zeros, a short string or a letter.
        /// </summary>
        [Theory]
        [InlineData("11144477735", true)]
        [InlineData("10000000108", true)]
        [InlineData("11144477745", false)]
        [InlineData("11144477734", false)]
        [InlineData("00000000000", false)]
        [InlineData("123", false)]
        [InlineData("1114447773a", false)]
        public void Cpf_das_duas_caixas(string cpf, bool valido)
        {
            Assert.Equal(valido, new TextBox_global().Cpf(cpf));
            Assert.Equal(valido, new mascara_validar_campos().Cpf(cpf));
        }

        /// <summary>
        /// Valid CNPJs are set against ones with a changed digit, one digit too few, or a letter.
        /// </summary>
        [Theory]
        [InlineData("11222333000181", true)]
        [InlineData("11222333001404", true)]
        [InlineData("11222333000191", false)]
        [InlineData("11222333000182", false)]
        [InlineData("1122233300018", false)]
        [InlineData("11222333a00181", false)]
        public void Cgc_das_duas_caixas(string cgc, bool valido)
        {
            Assert.Equal(valido, new TextBox_global().Cgc(cgc));
            Assert.Equal(valido, new mascara_validar_campos().Cgc(cgc));
        }
    }
}
