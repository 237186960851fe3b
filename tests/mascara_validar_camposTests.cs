/*
 * Exercises mascara_validar_campos mostly through OnEnter, OnLeave and real focus changes on a
 * shown form, while Ajuda.Mensagens answers each MessageBox and returns its text. The tests cover
 * required filling and text typed away from the first position. They also cover CPF and CNPJ
 * numbers, the state-inscription mask chosen from Valor with its retry question, dates read under
 * pt-BR, and InscricaoEstadual called directly for each state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Meus_Controles.Tests
{
    public class mascara_validar_camposTests
    {
        /// <summary>
        /// Leaves the box through OnLeave and returns the messages shown, answering each one with
        /// resposta.
        /// </summary>
        static List<string> Sai(mascara_validar_campos m, DialogResult resposta = DialogResult.OK)
        {
            return Ajuda.Mensagens(() => Ajuda.Chama(m, "OnLeave", EventArgs.Empty), resposta);
        }

        [Fact]
        public void Preenchimento_obrigatorio_recusa_vazio_deslocado_e_incompleto_e_segura_o_foco()
        {
            // No properties are set, yet filling is still required, as the first message shows.
            mascara_validar_campos m = new mascara_validar_campos();
            TextBox outro = new TextBox();
            using (Ajuda.Mostra(m, outro))
            {
                m.Focus();
                Assert.Equal(Color.SkyBlue, m.BackColor);
                Assert.Equal(new[] { "Preenchimento Obrigatório !!!" }, Ajuda.Mensagens(() => outro.Focus()));
                // After the warning, focus stays in the box instead of moving to outro.
                Assert.True(m.Focused);

                m.Mask = "000-000";
                Ajuda.Digita(m, "12345");
                // Five digits in the six-digit mask 000-000 count as incomplete.
                Assert.Equal(new[] { "Preenchimento do campo não está completo !!!" }, Ajuda.Mensagens(() => outro.Focus()));
                Assert.True(m.Focused);

                // Digitar a partir da segunda posição desloca o campo, que é limpo na hora.
                m.Text = "";
                // With the caret at position 1, the first digit lands away from the start of the
                // mask.
                m.SelectionStart = 1;
                Assert.Equal(new[] { "Campo Deslocado" }, Ajuda.Mensagens(() => Ajuda.Digita(m, "1")));
                // The box is cleared at once, leaving only the mask's hyphen.
                Assert.Equal("   -", m.Text);
                Assert.Equal(new[] { "Campo Deslocado" }, Ajuda.Mensagens(() => outro.Focus()));
                Assert.True(m.Focused);

                Ajuda.Digita(m, "123456");
                // All six digits fill the mask, so leaving shows no message and focus moves on.
                Assert.Empty(Ajuda.Mensagens(() => outro.Focus()));
                Assert.True(outro.Focused);
                // Leaving restores White as the background.
                Assert.Equal(Color.White, m.BackColor);
            }
        }

        [Fact]
        public void Cnpj_cpf_confere_o_numero_ao_sair()
        {
            mascara_validar_campos m = new mascara_validar_campos { Tipo = mascara_validar_campos.TipoValida.CNPJ_CPF, Mask = "000.000.000-00", Text = "111.444.777-34" };
            // This CPF message differs from TextBox_global's by its trailing !!!.
            Assert.Equal(new[] { "CPF INVALIDO !!!" }, Sai(m));

            m.Text = "111.444.777-35";
            Assert.Empty(Sai(m));
        }

        [Fact]
        public void Cnpj_cpf_aceita_99999_e_so_recusa_outro_tamanho_com_valor_I()
        {
            // A CNPJ with a wrong check digit is rejected on leaving.
            mascara_validar_campos m = new mascara_validar_campos { Tipo = mascara_validar_campos.TipoValida.CNPJ_CPF, Prench_obrigatorio = false, Text = "11.222.333/0001-82" };
            Assert.Equal(new[] { "CNPJ INVALIDO !!!" }, Sai(m));

            m.Text = "99999";
            Assert.Empty(Sai(m));
            // Five characters match neither eleven nor fourteen, yet they pass until Valor is I.
            m.Text = "12345";
            Assert.Empty(Sai(m));
            m.Valor = "I";
            // With Valor set to I, the same five characters fail the length check.
            Assert.Equal(new[] { "Número Caracteres Inválido !!!" }, Sai(m));
        }

        [Fact]
        public void Ie_poe_a_mascara_do_estado_e_pergunta_se_tenta_de_novo()
        {
            mascara_validar_campos m = new mascara_validar_campos { Tipo = mascara_validar_campos.TipoValida.IE, Valor = "SP" };
            // Entering applies the SP inscription mask.
            Ajuda.Chama(m, "OnEnter", EventArgs.Empty);
            Assert.Equal("000.000.000.000", m.Mask);

            m.Text = "110.042.490.114";
            Assert.Empty(Sai(m));

            m.Text = "110.042.490.115";
            Assert.Equal(new[] { "I.E INVÁLIDO !!! TENTAR NOVAMENTE ?" }, Sai(m, DialogResult.Yes));
            // Answering Yes keeps the rejected text for another try.
            Assert.Equal("110.042.490.115", m.Text);
            Assert.Equal(new[] { "I.E INVÁLIDO !!! TENTAR NOVAMENTE ?" }, Sai(m, DialogResult.No));
            // Answering No empties the digits, leaving only the mask's dots and blanks.
            Assert.Equal("", m.Text.Replace(".", "").Trim());
        }

        [Fact]
        public void Data_poe_a_mascara_e_recusa_data_invalida()
        {
            mascara_validar_campos m = new mascara_validar_campos { Tipo = mascara_validar_campos.TipoValida.DATA };
            TextBox outro = new TextBox();

            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // Date parsing follows the thread culture, so pt-BR fixes the day/month/year order;
            // the original culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                using (Ajuda.Mostra(m, outro))
                {
                    m.Focus();
                    Assert.Equal("00/00/0000", m.Mask);
                    // 29/02/2024 is a real leap-year date, so typing it shows no message.
                    Assert.Empty(Ajuda.Mensagens(() => Ajuda.Digita(m, "29022024")));
                    Assert.Equal("29/02/2024", m.Text);
                    Assert.Empty(Ajuda.Mensagens(() => outro.Focus()));
                    Assert.True(outro.Focused);

                    m.Focus();
                    Assert.Equal("29/02/2024", m.Text);
                    m.SelectAll();
                    // With the text selected, typing replaces the whole date.
                    Ajuda.Digita(m, "31022024");
                    Assert.Equal(new[] { "Data Inválida" }, Ajuda.Mensagens(() => outro.Focus()));
                    Assert.Equal("31/02/2024", m.Text);
                    // 31 February is refused on leaving; the text stays and focus is held.
                    Assert.True(m.Focused);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>
        /// Each row pairs an inscription accepted for the state with one changed in one of its last
        /// two digits; AP, BA and GO appear more than once.
        /// </summary>
        [Theory]
        [InlineData("AC", "0100482300112", "0100482300113")]
        [InlineData("AL", "240000048", "240000049")]
        [InlineData("AM", "041234561", "041234562")]
        [InlineData("AP", "030123459", "030123450")]
        [InlineData("AP", "030170071", "030170070")]
        [InlineData("BA", "12345663", "12345673")]
        [InlineData("BA", "57404109", "57404119")]
        [InlineData("BA", "94759802", "94759812")]
        [InlineData("CE", "060000015", "060000016")]
        [InlineData("DF", "0730000100109", "0730000100100")]
        [InlineData("ES", "082312346", "082312347")]
        [InlineData("GO", "109876547", "109876548")]
        [InlineData("GO", "101031051", "101031050")]
        [InlineData("MA", "120000385", "120000386")]
        [InlineData("MG", "0620002140020", "0620002140021")]
        [InlineData("MT", "00130000019", "00130000010")]
        [InlineData("MS", "281234566", "281234567")]
        [InlineData("PA", "159999995", "159999996")]
        [InlineData("PB", "160000017", "160000018")]
        [InlineData("PR", "1234567850", "1234567851")]
        [InlineData("PE", "18100100004001", "18100100004002")]
        [InlineData("PI", "193016567", "193016568")]
        [InlineData("RJ", "99002123", "99002124")]
        [InlineData("RN", "200400401", "200400402")]
        [InlineData("RS", "2243658792", "2243658793")]
        [InlineData("RR", "240066281", "240066282")]
        [InlineData("SC", "251040127", "251040128")]
        [InlineData("SE", "271234563", "271234564")]
        [InlineData("SP", "110042490114", "110042490115")]
        public void InscricaoEstadual_aceita_a_valida_e_recusa_digito_errado(string uf, string valida, string errada)
        {
            mascara_validar_campos m = new mascara_validar_campos();
            Assert.True(m.InscricaoEstadual(valida, uf));
            Assert.False(m.InscricaoEstadual(errada, uf));
        }
    }
}
