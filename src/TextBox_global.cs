/*
 * A WinForms TextBox that shows a sky-blue background while focused and, depending on Tipo,
 * filters keystrokes or checks its text when focus leaves. The constructor records the starting
 * BackColor in cor_padrao, OnEnter paints cor_fundo, and OnLeave paints cor_padrao back. In
 * DIGITOS mode OnKeyPress refuses characters, in CNPJ_CPF mode OnValidating routes the text by its
 * length to the Cpf or Cgc check-digit routines, and in IE mode it strips separators and passes
 * the text to mascara_validar_campos. A failed check only shows a message box, because e.Cancel is
 * never set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles {
    public class TextBox_global : TextBox {
        #region Enums

        /// <summary>
        /// Selects the behaviour of OnKeyPress and OnValidating; NORMAL gets no filtering and no
        /// check.
        /// </summary>
        public enum TipoValida {
            NORMAL = 0,
            CNPJ_CPF,
            DIGITOS,
            IE
        }

        #endregion
        #region Construtores
        public TextBox_global() {
            InitializeComponent();

            this.Font = new Font("Verdana", 8.25F, FontStyle.Bold,
            GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.RoyalBlue;
            this.BorderStyle = BorderStyle.Fixed3D;
            // Read after the other style settings so that OnLeave restores the background the
            // control had before OnEnter first changed it.
            cor_padrao = this.BackColor;
        }
        #endregion
        #region Propriedades
        TipoValida FTipo = TipoValida.NORMAL;
        [DefaultValue(typeof(TipoValida), "NORMAL")]
        [Description("Tipo de Validação")]
        [Category("Tipos de Campos")]
        public TipoValida Tipo {
            get { return this.FTipo; }
            set { this.FTipo = value; }
        }

        /// <summary>
        /// Starts as "A" until Valor is set; it is read only by the IE branch of OnValidating.
        /// </summary>
        string valores = "A";
        [DefaultValue(typeof(string), ""), Description("Valor como referência"), Category("Valor")]
        public string Valor {
            get { return valores; }
            set { valores = value; }
        }

        readonly Color cor_fundo = Color.SkyBlue;
        Color cor_padrao = default(Color);

        [Description("Define a cor das letras do column header !!"),]
        public Color Cor_padrao {
            get {
                return this.cor_padrao;
            }
            set {
                this.cor_padrao = value;
                // The stored colour is applied only at the next OnLeave, so a control that has
                // focus stays sky-blue until then.
                Invalidate();
            }
        }
        #endregion
        #region Eventos

        protected override void OnEnter(EventArgs e) {
            base.OnEnter(e);
            this.BackColor = cor_fundo;
        }
        protected override void OnKeyPress(KeyPressEventArgs e) {
            base.OnKeyPress(e);
            switch (this.FTipo) {
                case TipoValida.DIGITOS:
                    // Lets through only digits, backspace and a comma. A comma is refused when
                    // Text already holds one.
                    if (!Char.IsDigit(e.KeyChar))
                        if (e.KeyChar != (char)Keys.Back)
                            if (e.KeyChar != ',')
                                e.Handled = true;
                            else
                                if (Text.IndexOf(',') > -1)
                                e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        protected override void OnValidating(CancelEventArgs e) {
            base.OnValidating(e);
            switch (this.FTipo) {
                case TipoValida.CNPJ_CPF:
                    // The bool result is dropped; TestaCampoCgcCic shows its own messages.
                    TestaCampoCgcCic(this.Text);
                    break;
                case TipoValida.IE:
                    // Only warns, like the CNPJ_CPF branch. Valor holds the state code.
                    string ie = this.Text.Replace(",", "").Replace("/", "").Replace("-", "").Replace(".", "");
                    if (!new mascara_validar_campos().InscricaoEstadual(ie, valores))
                        MessageBox.Show("I.E INVALIDO !!!");
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region Métodos
        /// <summary>
        /// Expects 14 digit characters. The first 12 are weighted 5,4,3,2,9,8,7,6,5,4,3,2 and the
        /// check digit is (sum*10)%11, with 10 becoming 0. For 11222333000181 the sum is 102,
        /// 1020%11 = 8, which matches the 13th digit. A non-digit or a shorter string throws inside
        /// the try and yields false.
        /// </summary>
        public bool Cgc(string cgc) {
            int k, soma, digito1;
            int digito2 = 0;
            int[] num1 = { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] num2 = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3 };
            try {
                soma = 0;

                for (k = 0; k <= 11; k++)
                    soma = soma + (Convert.ToInt32(cgc.Substring(k, 1))) * num1[k];

                digito1 = (soma * 10) % 11;

                if (digito1 > 9)
                    digito1 = 0;

                soma = 0;
                for (k = 0; k <= 11; k++)
                    soma = soma + (Convert.ToInt32(cgc.Substring(k, 1))) * num2[k];

                // The first check digit counts as a 13th position with weight 2. In the example
                // the weighted sum is 104, plus 16 gives 120, and 1200%11 = 1 matches the last
                // digit.
                soma = soma + (digito1 * 2);
                digito2 = (soma * 10) % 11;

                if (digito2 > 9)
                    digito2 = 0;

                if ((digito1 == Convert.ToInt16(cgc.Substring(12, 1))) &&
                    (digito2 == Convert.ToInt16(cgc.Substring(13, 1))))
                    return (true);
                else
                    return (false);
            } catch {
                return (false);
            }
        }

        /// <summary>
        /// Digits 0–8 are weighted 10 down to 2 and each check digit is 11 - sum%11, with 10 or 11
        /// becoming 0. For 52998224725 the sum is 295, 295%11 = 9, and 11-9 gives 2.
        /// </summary>
        public bool Cpf(String cpf) {
            try {
                String digVerific = cpf.Substring(9, 2);
                int i;
                int digPrim = 0;

                for (i = 0; i < 9; ++i) {
                    digPrim = digPrim +
                           (Convert.ToInt32(cpf.Substring(i, 1)) * (10 - i));
                }
                // A first sum of zero, as for all zeros, is refused before the check digit is
                // computed.
                if (digPrim == 0) { return false; }
                digPrim = 11 - digPrim % 11;
                if (digPrim > 9) { digPrim = 0; }

                if (Convert.ToInt32(digVerific.Substring(0, 1)) != digPrim)
                    return false;

                // The first check digit takes weight 2. In the example, 4 plus the 11..3 weighted
                // sum of 343 gives 347, 347%11 = 6, and 11-6 gives 5.
                digPrim = digPrim * 2;

                for (i = 0; i < 9; ++i) {
                    digPrim = digPrim +
                          (Convert.ToInt32(cpf.Substring(i, 1)) * (11 - i));
                }
                digPrim = 11 - digPrim % 11;
                if (digPrim > 9) { digPrim = 0; }

                if (Convert.ToInt32(digVerific.Substring(1, 1)) != digPrim)
                    return false;

                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Decides by length alone: 11 characters go to Cpf and 14 to Cgc. Lengths 0–10, 12 and 13
        /// fail with a message. A length of 15 or more returns true unless it starts with a space,
        /// and no check digit is computed for it.
        /// </summary>
        public bool TestaCampoCgcCic(string Campo) {
            switch (Campo.Length) {
                case 0:                                             // Campo Vazio...
                    MessageBox.Show("Campo Não Preenchido...");
                    return false;
                case 11:                                            // CPF
                    if (!Cpf(Campo)) {
                        MessageBox.Show("CPF INVALIDO");
                        return false;
                    }
                    break;
                case 14:                                            // CGC
                    if (!Cgc(Campo)) {
                        MessageBox.Show("CNPJ INVALIDO !!!");
                        return false;
                    }
                    break;

                default:
                    if (Campo.Length <= 10 || Campo.Length == 12 || Campo.Length == 13) {
                        MessageBox.Show("Número Caracteres Inválido!!!");
                        return false;
                    }
                    // Only text of 15 or more characters reaches this test.
                    if (Campo.Substring(0, 1) == " ") {
                        MessageBox.Show("Campo Deslocado");
                        return false;
                    }
                    break;
            }
            return (true);
        }

        protected override void OnLeave(EventArgs e) {
            base.OnLeave(e);
            this.BackColor = cor_padrao;
        }

        #endregion

        #region Componentes
        private IContainer components = null;

        /// <summary>
        /// components is created in InitializeComponent and is released here only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }
        #endregion
    }
}
