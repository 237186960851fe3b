/*
 * A MaskedTextBox-based input control that checks, when focus leaves, that a required field is
 * filled. Depending on Tipo, it then checks a date, a CPF or CNPJ, or a state registration (I.E.)
 * against check-digit rules. Tipo and Valor together drive the work. OnEnter and OnTextChanged set
 * the input mask (the I.E. mask is picked from the two-letter state code in Valor). OnLeave strips
 * the mask separators from Text and passes the digits to Cpf, Cgc or InscricaoEstadual, which
 * return true or false. Validators report failures with message boxes and call Focus to hold the
 * user in the field. OnEnter paints the field SkyBlue and OnLeave paints it back to White, so the
 * two always run as a pair.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace Meus_Controles
{
    /// <summary>
    /// Descrição resumida de mascara_validar_campos.
    /// </summary>
    public class mascara_validar_campos : System.Windows.Forms.MaskedTextBox
    {
        /// <summary>
        /// Selects which extra validation runs on leave and which mask OnEnter and OnTextChanged
        /// apply. As an unassigned enum field it starts as NORMAL, the first member (value 0). It
        /// is exposed through Tipo.
        /// </summary>
        private TipoValida FTipo;
        /// <summary>
        /// When true, OnLeave first rejects empty text, a leading space and an incomplete mask, and
        /// skips the type check if any of these fail. When false, those checks are skipped and the
        /// type check runs on whatever text is present.
        /// </summary>
        private bool preench = true;
        /// <summary>
        /// Holds two kinds of values. As a two-letter state code, it picks the I.E. mask in OnEnter
        /// and the algorithm in InscricaoEstadual. As "I", it makes TestaCampoCgcCic reject lengths
        /// other than 11 and 14. The initial "A" matches no state case, so an I.E. field left at it
        /// keeps its current mask and InscricaoEstadual returns false.
        /// </summary>
        private string valores = "A";		

        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// NORMAL adds nothing beyond the fill checks in OnLeave. CNPJ_CPF, IE and DATA each add a
        /// check on leave. IE and DATA also replace the mask on enter.
        /// </summary>
        public enum TipoValida
        {
            NORMAL,
            CNPJ_CPF,
            IE,
            DATA,            
        }	

        /// <summary>
        /// InitializeComponent runs first so that the components container exists for Dispose. The
        /// remaining lines only set appearance and culture.
        /// </summary>
        public mascara_validar_campos()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();                               

            this.Font = new Font("Verdana",8.25f,FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.BorderStyle = BorderStyle.Fixed3D;
            // MaskedTextBox renders the '.', ',' and '/' mask placeholders with the characters of
            // its Culture. Under en-US they appear as '.', ',' and '/', the same characters
            // OnLeave strips with Replace before validating.
            this.Culture = new System.Globalization.CultureInfo("en-US");

        }

        /// <summary>
        /// Plain wrapper over preench, read only by OnLeave.
        /// </summary>
        [DefaultValue(typeof(string), "true"), Description("Verifica prenchimento em branco ou deslocado"), Category("Preenchimento Obrigatório")]
        public bool Prench_obrigatorio
        {
            get { return preench; }
            set { preench = value; }
        }

        /// <summary>
        /// Plain wrapper over valores. Set it before the control first gets focus so that OnEnter
        /// can choose the matching I.E. mask.
        /// </summary>
        [DefaultValue(typeof(string), ""), Description("Valor como referência"), Category("Valor")]
        public string Valor
        {
            get { return valores; }
            set { valores = value; }
        }

        /// <summary>
        /// Setting the type does not touch the mask by itself. The DATA mask appears on the next
        /// text change or focus, and I.E. masks appear only on focus.
        /// </summary>
        [DefaultValue (typeof (TipoValida), "NORMAL"), Description ("Tipo de Validação"), Category ("Tipos de Campos")]
        public TipoValida Tipo
        {
            get {return FTipo;}
            set {FTipo= value;}
        }

        //Faz o range os dados inseridos e controla a inserção de novos elementos
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // base.OnKeyPress raises the KeyPress event for subscribers before the leading-space
            // check below runs.
            base.OnKeyPress (e);
            try
            {
                // Empty Text makes Substring(0,1) throw ArgumentOutOfRangeException. The catch
                // below swallows it, so an empty field is never flagged here.
                if (this.Text.Substring(0,1) == " ")
                {
                    MessageBox.Show("Campo Deslocado", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);                                                      
                    // Replaces the content with one space and puts the caret at position 0, so
                    // typing starts again from the first mask position.
                    this.Text = " ";
                    this.SelectionStart = 0;								
                }
            }
            catch(Exception)
            {
                // Catch objeto inexistente
            }			
        }

        protected override void OnLeave(EventArgs e)
        {
            // base.OnLeave raises Leave for subscribers before any validation.
            base.OnLeave (e);

            // pass gates the type-specific validation. A failed fill check leaves it false, so the
            // user sees only one message per leave.
            bool pass = true;
            if (preench == true)
            {
                // Emptiness is tested before Substring(0,1), which would throw on empty text.
                // OnLeave has no catch, so this order matters.
                if (this.Text.Length == 0)
                {
                    MessageBox.Show("Preenchimento Obrigatório !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
                    pass = false;
                    this.Focus();
                }
                else
                {
                    // A leading space means the first mask position was skipped while the later
                    // ones were typed.
                    if (this.Text.Substring(0,1) ==  " ")
                    {
                        MessageBox.Show("Campo Deslocado", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
                        pass = false;
                        this.Focus();
                    }
                    else
                    {
                        // MaskFull is false while any required mask position is still unfilled.
                        // For example, "12/0_/____" under the date mask fails here even though its
                        // first character is set.
                        if (this.MaskFull == false)
                        {
                            MessageBox.Show("Preenchimento do campo não está completo !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
                            pass = false;
                            this.Focus();
                        }
                    }
                }
            }
            // With Prench_obrigatorio false, pass stays true even for empty text. For example, an
            // empty CNPJ_CPF field gives cc "" of length 0, which TestaCampoCgcCic accepts.
            if (pass)
            {
                switch (FTipo)
                {
                    case TipoValida.CNPJ_CPF:
                        // Removes the mask separators, so "00.000.000/0000-00" shape input becomes
                        // 14 digits and "000.000.000-00" becomes 11. Trim('_') removes
                        // underscores, the default MaskedTextBox prompt character, only at the two
                        // ends.
                        string cc = this.Text.Replace(",","").Replace("/","").Replace("-","").Replace(".","").Trim('_');
                        // The literal "99999" skips the check-digit test and is accepted as typed.
                        if (cc != "99999")
                        {
                            // TestaCampoCgcCic shows its own error message. This branch only
                            // returns focus to the field.
                            if (TestaCampoCgcCic(cc) == false)
                            {
                                this.Focus();
                            }
                        }
                        break;

                    case TipoValida.IE:
                        // Only the separators are removed here, with no Trim. Valor chooses the
                        // state algorithm. Yes returns focus for another try, and No clears the
                        // field.
                        string IE = this.Text.Replace(",","").Replace("/","").Replace("-","").Replace(".","");
                        if (InscricaoEstadual(IE,valores) == false)
                        {
                            DialogResult result = MessageBox.Show("I.E INVÁLIDO !!! TENTAR NOVAMENTE ?", "ERRO !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                                this.Focus();
                            else
                                this.Clear();
                        }
                        break;

                    case TipoValida.DATA:
                        try
                        {
                            // Convert.ToDateTime parses with the current thread culture, not the
                            // control's Culture property. The parsed value is discarded, and only
                            // a FormatException from unparseable text reaches the message.
                            System.Convert.ToDateTime(this.Text);								
                        }
                        catch(FormatException)
                        {
                            MessageBox.Show("Data Inválida", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);                                                      
                            this.Focus();
                        }
                        break;
                }
            }
            // Runs at the end of every OnLeave, even after validation has called Focus, and undoes
            // the SkyBlue set in OnEnter.
            this.BackColor = Color.White;
        }

        protected override void OnTextChanged (EventArgs e) 
        {
            // base.OnTextChanged raises TextChanged before the mask is adjusted.
            base.OnTextChanged (e);				

            switch (FTipo)
            {
                case TipoValida.DATA:
                    // Applying the mask on a text change means a value set in code before the
                    // control gets focus is still shown with the date mask. Only a different mask
                    // is replaced: assigning one always empties the text under Mono.
                    if (this.Mask != "00/00/0000")
                        this.Mask = "00/00/0000";

                    // ValidatingType makes MaskedTextBox try to parse its text as a DateTime on
                    // validation and report the outcome through TypeValidationCompleted.
                    this.ValidatingType = typeof(System.DateTime);

                    break;
            }
        }

        protected override void OnEnter(EventArgs e)
        {					
            // The caret goes to the first position before base.OnEnter, so Enter handlers already
            // see it there.
            this.SelectionStart = 0;
            switch (FTipo)
            {
                case TipoValida.DATA:
                    // Same conditional assignment as in OnTextChanged, so that a field that gets
                    // focus before any text change still gets the date mask.
                    if (this.Mask != "00/00/0000")
                        this.Mask = "00/00/0000";
                    this.ValidatingType = typeof(System.DateTime);
                    break;

                case TipoValida.IE:
                    // Each mask has exactly as many digit positions as InscricaoEstadual reads for
                    // that state. For example, AC has 13 digits and its validator reads indices 0
                    // to 12. Unlike DATA, these masks are reassigned on every entry. Codes without
                    // a case here, including RO and TO, keep whatever Mask the control already
                    // has.
                    switch (valores)
                    {
                        case "AC": 
                            this.Mask = "00.000.000/000-00";
                            break;

                        case "AL": 
                            this.Mask = "000000000";	//9
                            break;

                        case "AP": 
                            this.Mask = "000000000";	//9
                            break;
							
                        case "AM": 
                            this.Mask = "00.000.000-0";
                            break;

                        case "BA": 
                            this.Mask = "000000-00";		//8
                            break;

                        case "CE": 
                            this.Mask = "00000000-0";		//9
                            break;
							
                        case "DF": 
                            this.Mask = "00000000000-00";	//13
                            break;
							
                        case "ES": 
                            this.Mask = "00000000-0";		//9
                            break;
							
                        case "GO": 
                            this.Mask = "00.000.000-0";
                            break;

                        case "MA": 
                            this.Mask = "00000000-0";		//9
                            break;

                        case "MG": 
                            this.Mask = "000.000.000/0000";	//13
                            break;	

                        case "MT": 
                            this.Mask = "0000000000-0";		//11
                            break;

                        case "MS": 
                            this.Mask = "00000000-0";		//9
                            break;

                        case "PA": 
                            this.Mask = "00-000000-0";		//9
                            break;

                        case "PB": 
                            this.Mask = "00-000.000-0";		//9
                            break;

                        case "PR": 
                            this.Mask = "000.00000-00";		//10
                            break;

                        case "PE": 
                            this.Mask = "00.0.000.0000000-0";	//14
                            break;

                        case "PI": 
                            this.Mask = "00000000-0";		//9
                            break;

                        case "RJ": 
                            this.Mask = "00.000.00-0";
                            break;

                        case "RN": 
                            this.Mask = "00.000.000-0";
                            break;

                        case "RS": 
                            this.Mask = "000/0000000";		//10
                            break;

                        case "RR": 
                            this.Mask = "00000000-0";		//9
                            break;

                        case "SC": 
                            this.Mask = "000.000.000";		//9
                            break;

                        case "SE": 
                            this.Mask = "00000000-0";		//9
                            break;

                        case "SP":
                            this.Mask = "000.000.000.000";		//12
                            break;
                    }
                    break;
            }

            // base.OnEnter runs after the mask is set, so Enter handlers see the new mask.
            base.OnEnter (e);
            // Highlights the active field. OnLeave resets it to White.
            this.BackColor = Color.SkyBlue;	
        }			

        /// <summary>
        /// Validates a 14-digit CNPJ string with no separators. Positions 0 to 11 are the base and
        /// positions 12 and 13 are the two check digits. A shorter string or a non-digit character
        /// throws inside the try and yields false.
        /// </summary>
        public bool Cgc(string cgc)
        {
            int vlrsoma, vlrsoma1, resto;
            int resto1 = 0;
            // Weights for the first check digit come from digito1 and cover the 12 base digits.
            // digito2 is shifted one place to weight the same 12 digits for the second check
            // digit.
            int[] digito1 ={5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2};
            int[] digito2 ={6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3};

            try
            {
                vlrsoma = 0;
                for (int i = 0; i <= 11; i++)
                vlrsoma = vlrsoma + Convert.ToInt32(cgc.Substring(i, 1)) * digito1[i];
                // (sum × 10) % 11 gives the same result as 11 − (sum % 11), with remainders 0 and
                // 1 both ending as 0. For example, sum 102 gives 1020 % 11 = 8, and 11 − (102 %
                // 11) = 11 − 3 = 8.
                resto = ((vlrsoma * 10) % 11);
                if (resto > 9) resto=0;
                vlrsoma=0;

                for (int i=0;i<=11 ;i++)
                {
                vlrsoma=vlrsoma + Convert.ToInt32(cgc.Substring(i,1))* digito2[i];
                }

                // The second check digit's weighted sum also covers position 12 with weight 2. The
                // computed first digit (resto) is used here, not the typed one.
                vlrsoma1=vlrsoma + (resto*2);
                resto1 = ((vlrsoma1 * 10) % 11);
                if(resto1 > 9) resto1=0;

                // The single & evaluates both comparisons. Convert.ToInt16 on a non-digit throws,
                // which the catch turns into false.
                if ((resto==Convert.ToInt16(cgc.Substring(12,1))) & (resto1==Convert.ToInt16(cgc.Substring(13,1))))
                    return true; 
                else
                    return false;
            }
            catch
            {
                // Every exception from the parsing above ends here as a rejection.
                return false;
            }
        }

        public bool Cpf(string cpf)
        {
            int vlr=0;
            int i;

            try
            {
                // A string shorter than 11 characters makes Substring throw, and the catch turns
                // that into false.
                string aux2 = cpf.Substring(9, 2);
                // Weights run from 10 down to 2 over the first nine digits.
                for (i = 0; i < 9; i++)
                {
                    vlr = vlr + Convert.ToInt32(cpf.Substring(i, 1)) * (10 - i);
                }
                // Nine leading zeros give a sum of 0 and are rejected before any check digit is
                // computed.
                if (vlr == 0) return false;				
                // Values 10 and 11 become 0. For example, sum 100 gives 100 % 11 = 1, then 11 − 1
                // = 10, then 0.
                vlr = 11 - (vlr % 11);
                if (vlr > 9) vlr = 0;
                if (Convert.ToInt32(aux2.Substring(0, 1)) != vlr) return false;
                    
                // The second sum starts with the first check digit times its weight of 2. At this
                // point that digit has already been shown to equal the typed one.
                vlr = vlr * 2;
                // Weights for the second check digit run from 11 down to 3 over the same nine
                // digits.
                for (i=0;i<9;i++)
                {
                  vlr =vlr+ Convert.ToInt32(cpf.Substring(i,1)) * (11-i);
                }
                vlr = 11-(vlr%11);
                if (vlr>9) vlr = 0;
                if (Convert.ToInt32(aux2.Substring(1,1)) != vlr)
                    return false;
                
                // Both check digits matched. Characters after position 10 are never read.
                return true;	
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Chooses CPF or CNPJ by digit count, shows its own message on failure and returns false,
        /// and otherwise returns true. Lengths other than 11 and 14 pass unchecked unless Valor is
        /// "I".
        /// </summary>
        public bool TestaCampoCgcCic(string Campo)
        {
            switch (Campo.Length)
            {
                case 11:
                    //CPF
                    if (Cpf(Campo) == false)
                    {
                        MessageBox.Show("CPF INVALIDO !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);                                                      
                        return false;
                    }
                    break;

                case 14:
                    //CNPJ
                    if (Cgc(Campo) == false)
                    {
                        MessageBox.Show("CNPJ INVALIDO !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);                                                      
                        return false;
                    }
                    break;

                default:
                    // Valor set to "I" turns on the length rule for this field.
                    if (valores == "I")
                    {
                        // Lengths 11 and 14 are taken by the cases above, so this condition
                        // catches every non-zero length that reaches here. Only an empty string
                        // still passes.
                        if ((Campo.Length > 0 && Campo.Length <= 10) || (Campo.Length == 12 || Campo.Length == 13) || (Campo.Length > 14))
                        {
                            MessageBox.Show("Número Caracteres Inválido !!!", "ERRO !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);                                                      
                            return false;
                        }
                    }

                    break;
            }

            // Reached when the selected check passed, or when no check applied to this length.
            return true;
        }

        /// <summary>
        /// Dispatches on the state code and computes that state's check digits from digit positions
        /// in ie. Any separators must already be removed, because every index is a fixed digit
        /// position. Each branch wraps its parsing in try/catch, so short or non-numeric input
        /// yields false instead of throwing.
        /// </summary>
        public bool InscricaoEstadual(string ie, string uf)
        {
            int[] digito1 , digito2;
            string numordem;
            int vlrsoma, resto, auxresto, nresto;
            int digito = 0;			
            // Starts false, so an unknown state code returns false. RS and RR, which compute only
            // inside a prefix test, also return false when the prefix does not match.
            bool auxcheck = false;

            switch (uf) 
            {
                //-------------------------------------------------- AC
                case "AC": // inscrição estadual do ACRE
                    // Eleven weights produce the first check digit (position 11). Twelve weights
                    // produce the second (position 12), whose sum includes the typed position 11.
                    digito1 = new int[]{4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2};
                    digito2 = new int[]{5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //DÍGITO 1
                        vlrsoma = 0;
                        for (int i=0; i<=10;i++)
                        vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        // A result of 10 or 11 becomes 0. For example, sum 99 gives 11 − 0 = 11,
                        // then 0.
                        resto = 11 - (vlrsoma % 11);
                        if (resto > 9) resto = 0;
                        
                        //DÍGITO 2
                        vlrsoma = 0;
                        for (int i=0;i<=11 ;i++)
                        vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito2[i];
                        digito = 11- (vlrsoma % 11);
                        if (digito>9) digito = 0;
                        
                        // The single & evaluates both comparisons, so Convert.ToInt16 runs on both
                        // check positions.
                        if ((resto == Convert.ToInt16(ie.Substring(11,1))) & (digito == Convert.ToInt16(ie.Substring(12,1)))) 
                            auxcheck = true; 
                        else
                            auxcheck = false; 
                    }
                        //TESTE DE INSCRIÇÃO ESTADUAL INVÁLIDA								
                    catch 
                    {
                        auxcheck = false;
                    }
                    break;

                    //-------------------------------------------------- AL
                case "AL": // inscrição estadual de ALAGOAS
                    
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        // The sum is multiplied by 10 before the remainder is taken.
                        vlrsoma = vlrsoma * 10;
                        // This is vlrsoma % 11 computed through integer division. For example, sum
                        // 50 gives 500 − 45 × 11 = 5, and 10 becomes 0.
                        resto = vlrsoma - ((vlrsoma / 11)*11);
                        if (resto > 9) resto = 0;

                        if(Convert.ToString(resto) != ie.Substring(8,1))
                            auxcheck = false;
                        else
                            auxcheck = true;
                    }
                    catch
                    {
                        auxcheck = false;
                    }
                    break;

                    //-------------------------------------------------- AM
                case "AM": // inscrição estadual do AMAZONAS
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        // Sums below 11 use 11 − sum directly. Sum 7 gives 4, while sums of 0 and
                        // 1 give 11 and 10, whose two-character strings cannot equal the
                        // one-character check position, so such values fail.
                        if (vlrsoma < 11)
                            resto = 11 - vlrsoma;
                        else
                        {
                            // For larger sums, remainders 0 and 1 give 0 and any other remainder r
                            // gives 11 − r. For example, sum 80 gives r = 3 and digit 8.
                            nresto = vlrsoma % 11;
                            if (nresto <= 1)
                                resto = 0;
                            else
                                resto = 11 - nresto;
                        }

                        if(Convert.ToString(resto) != ie.Substring(8,1))
                            auxcheck = false;
                        else
                            auxcheck = true;
                    }
                    catch
                    {
                        auxcheck = false;
                    }
                    break;

                    //-------------------------------------------------- AP
                case "AP": // inscrição estadual do AMAPÀ
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        // auxresto is the loop counter here and ends at 8. A number below 3000001
                        // matches none of the ranges below, so it keeps p = 8 and d = 0.
                        for (auxresto=0; auxresto<=7;auxresto++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(auxresto,1)) * digito1[auxresto];
                        
                        // Each range sets p (auxresto) and d (digito) together.
                        if ((Convert.ToInt32(ie.Substring(0,8)) >= 3000001) && (Convert.ToInt32(ie.Substring(0,8)) <= 3017000 ))
                        {
                            auxresto = 5;
                            digito = 0;
                        }
                        
                        if ((Convert.ToInt32(ie.Substring(0,8)) >= 3017001) && (Convert.ToInt32(ie.Substring(0,8)) <= 3019022 )) 
                        {
                            auxresto = 9;
                            digito = 1;
                        }

                        if (Convert.ToInt32(ie.Substring(0,8)) >= 3019023)
                        {
                            auxresto = 0;
                            digito = 0;
                        }
                        
                        // For example, p = 5 and sum 100 give 105 % 11 = 6, so the digit is 11 − 6
                        // = 5.
                        resto = 11 - ((auxresto + vlrsoma) % 11);
                        
                        if (resto == 10) resto = 0;
                        // A result of 11 becomes the range's d.
                        if (resto == 11) resto = digito;
                        
                        if (Convert.ToString(resto) != ie.Substring(8,1))
                            auxcheck = false;
                        else
                            auxcheck = true;
                    }
                    catch
                    {
                        auxcheck = false;
                    }
                    break;

                    //-------------------------------------------------- BA
                case "BA": // inscrição estadual da BAHIA									
                    nresto = 0;
                    vlrsoma=0;
                    digito1 = new int[]{7, 6, 5, 4, 3, 2};
                    digito2 = new int[]{8, 7, 6, 5, 4, 3, 2};
                    
                    // The first digit selects the modulus. The values 0, 1, 2, 3, 4, 5 and 8 use
                    // modulo 10, and 6, 7 and 9 use modulo 11, so every decimal first digit takes
                    // one path. A non-digit first character throws and yields false.
                    try
                    {
                        //-DÍGITOS CURVA I e V-----------------------------------------------

                        if ((Convert.ToInt32(ie.Substring(0,1)) == 0) || (Convert.ToInt32(ie.Substring(0,1)) == 1) || (Convert.ToInt32(ie.Substring(0,1)) == 2) || (Convert.ToInt32(ie.Substring(0,1)) == 3) || (Convert.ToInt32(ie.Substring(0,1)) == 4) || (Convert.ToInt32(ie.Substring(0,1)) == 5) || (Convert.ToInt32(ie.Substring(0,1)) == 8))
                        {
                            //DÍGITO 1                            
                            for (int i=0; i<=5;i++)
                                vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                            
                            // The first computed digit belongs at position 7, the last one, and
                            // uses weights 7 to 2 over the first six digits. For example, sum 83
                            // gives remainder 3 and digit 7, and remainder 0 gives 0.
                            nresto = vlrsoma % 10;
                            
                            if (nresto == 0)
                                digito = 0;
                            else
                                digito = 10 - nresto;
                            
                            // digito 2                            
                            vlrsoma = 0;
                            for (int i=0; i<=5;i++)
                                vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito2[i];
                            // digito2[6] is 2. The computed last digit joins the sum for the
                            // position-6 digit, so the two digits are derived in reverse order of
                            // their positions.
                            vlrsoma = vlrsoma + (digito * digito2[6]);
                            
                            nresto = vlrsoma % 10;
                            
                            if (nresto == 0)
                                resto = 0;
                            else
                                resto = 10 - nresto;

                            // resto is checked at position 6 and digito at position 7. Either
                            // mismatch fails.
                            if (Convert.ToString(resto) != ie.Substring(6,1) || Convert.ToString(digito) != ie.Substring(7,1) ) 
                                auxcheck = false; 
                            else
                                auxcheck = true; 
                        }
                        else
                        {
                            if ((Convert.ToInt32(ie.Substring(0,1)) == 6) || (Convert.ToInt32(ie.Substring(0,1)) == 7) || (Convert.ToInt32(ie.Substring(0,1)) == 9))
                            {
                                //DÍGITO 1                                
                                for (int i=0; i<=5;i++)
                                    vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                                
                                // Under modulo 11, remainders 0 and 1 give 0 and any other
                                // remainder r gives 11 − r.
                                nresto = vlrsoma % 11;
                                
                                if ((nresto == 0) || (nresto == 1))
                                    digito = 0;
                                else
                                    digito = 11 - nresto;

                                //DÍGITO 2
                                vlrsoma=0;
                                for (int i=0; i<=5;i++)
                                    vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito2[i];
                                vlrsoma = vlrsoma + (digito * digito2[6]);
                                // The second digit follows the same modulo 11 rule, with the
                                // computed position-7 digit included at weight 2.
                                nresto = vlrsoma % 11;
                                if ((nresto == 0) || (nresto == 1))
                                    resto = 0;
                                else
                                    resto = 11 - nresto;

                                if (Convert.ToString(resto) != ie.Substring(6,1) || Convert.ToString(digito) != ie.Substring(7,1)) 
                                    auxcheck = false; 
                                else
                                    auxcheck = true; 
                            }
                        }
                    }
                        //TESTE DE INSCRIÇÃO ESTADUAL INVÁLIDA								
                    catch 
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- CE
                case "CE": // inscrição estadual do Ceará									
                    
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        // Results of 10 and 11 both become 0. PB, PI and SE below use the same
                        // rule with the same weights.
                        nresto = vlrsoma % 11;
                        resto= 11 - nresto;
                        if (resto == 10 || resto == 11) resto = 0;

                        if (Convert.ToString(resto) != ie.Substring(8,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- DF							
                case "DF": // inscrição estadual do Distrito Federal
                    
                    vlrsoma = 0;
                    digito1 = new int[]{4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2};
                    digito2 = new int[]{5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=10;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        // The first check digit is taken over 11 digits and compared with position
                        // 11.
                        nresto = vlrsoma % 11;
                        resto = 11 - nresto;
                        if (resto == 10 || resto == 11) resto = 0;
                        
                        //DÍGITO 2
                        vlrsoma = 0;
                        
                        for (int i=0; i<=10;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito2[i];
                        
                        // digito2[11] is 2. Unlike AC, which sums the typed position 11, this adds
                        // the computed first digit.
                        vlrsoma = vlrsoma + (resto * digito2[11]);
                        
                        nresto = vlrsoma % 11;
                        digito = 11 - nresto;
                        
                        if (digito == 10 || digito == 11) digito = 0;
                        
                        if ((Convert.ToString(resto) != ie.Substring(11,1)) || (Convert.ToString(digito) != ie.Substring(12,1))) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                        
                    catch 
                    {
                        auxcheck = false; 
                    }							
                    break;

                    //-------------------------------------------------- ES
                case "ES": // inscrição estadual do Espirito Santo
                    
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        // Eight digits are weighted 9 to 2, and the check digit sits at position
                        // 8.
                        nresto = vlrsoma % 11;
                        
                        if (nresto < 2) //resultado inferior a 2 então o dígito é igual a zero							
                            resto = 0;
                        else
                            resto = 11 - nresto;

                        if (Convert.ToString(resto) != ie.Substring(8,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- GO							
                case "GO": // inscrição estadual do Goias
                    
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        vlrsoma = 0;
                        // Convert.ToInt16 is used here. With single digits it gives the same
                        // values as ToInt32.
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt16(ie.Substring(i,1)) * digito1[i];
                        
                        resto = vlrsoma % 11;
                        
                        // A remainder of 0 gives 0, and 1 gives 1 only from 10103105 to
                        // 10119997 (0 elsewhere); any other remainder gives 11 − remainder.
                        if ((resto == 0) || (resto == 1))
                        {
                            if (resto == 0)//regara de resto que determina dígito igual zero                                
                                digito = 0;
                            else 
                                if (resto == 1)
                                    if((Convert.ToInt32(ie.Substring(0,8)) >= 10103105) && (Convert.ToInt32(ie.Substring(0,8)) <= 10119997))
                                        digito = 1;
                                    else
                                        digito = 0;
                        }
                        else
                            digito = 11 - resto;

                        if (digito > 9) digito = 0;
                    
                        if (Convert.ToString(digito) == ie.Substring(8,1))
                            auxcheck = true; 
                        else
                            auxcheck = false; 
                    }
                        
                        //TESTE DE INSCRIÇÃO ESTADUAL INVÁLIDA								
                    catch 
                    {
                        auxcheck = false; 
                    }							
                    break;

                    //-------------------------------------------------- MA							
                case "MA": // inscrição estadual do Maranhão
                    
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        
                        // Remainders 0 and 1 give 0. PA and SC below use the same rule.
                        if ((nresto == 0) || (nresto == 1))
                            resto = 0;
                        else
                            resto = 11 - nresto;
                        
                        if (Convert.ToString(resto) != ie.Substring(8,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                        //TESTE DE INSCRIÇÃO ESTADUAL INVÁLIDA								
                    catch 
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- MG
                case "MG": // inscrição estadual do Minas Gerais
                    digito1 = new int[]{1, 2, 1, 2, 1, 2, 1, 2, 1, 2, 1, 2};
                    digito2 = new int[]{3, 2, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2};
                    
                    try
                    {
                        //GERA O 1° DÍGITO
                        // como a inscrição possui somente 11 dígitos, antes de gerar o dígito verificador
                        // coloca-se um zero para totalizar 12 dígitos
                        vlrsoma=0;
                        // Needs at least 11 characters. Eleven digits "12345678901" become "123" +
                        // "0" + "45678901" = "123045678901", which is 12 positions for the
                        // alternating 1 and 2 weights.
                        numordem = ie.Substring(0,3) + "0" + ie.Substring(3,8);
                        for (int i=0; i<=11;i++)
                        {
                            // Each product is at most 9 × 2 = 18. A two-digit product adds its
                            // digits, so 7 × 2 = 14 adds 1 + 4 = 5.
                            string auxString1 = Convert.ToString(Convert.ToInt16(numordem.Substring(i,1)) * digito1[i]);
                            if (auxString1.Length == 1)
                            {
                                vlrsoma = vlrsoma + Convert.ToUInt16(auxString1.Substring(0,1));
                            }
                            else
                            {
                                vlrsoma = vlrsoma + Convert.ToUInt16(auxString1.Substring(0,1)) + Convert.ToUInt16(auxString1.Substring(1,1));
                            }
                        }
                        // Uses the last decimal digit of the sum. For example, sum 43 gives 10 − 3
                        // = 7, and a sum ending in 0 gives 10, which becomes 0 below.
                        nresto = 10 - Convert.ToInt16(Convert.ToString(vlrsoma).Substring(Convert.ToString(vlrsoma).Length - 1,1));
                        
                        if (nresto > 9)
                            resto = 0;
                        else
                            resto = nresto;


                        //GERA O 2° DÍGITO
                        vlrsoma = 0;
                        // The second sum reads the typed positions 0 to 11, so it includes the
                        // typed first check digit, not the padded numordem. The weights are 3, 2
                        // and then 11 down to 2.
                        for (int i=0; i<=11;i++)
                            vlrsoma = vlrsoma + Convert.ToInt16(ie.Substring(i,1)) * digito2[i];
                        
                        nresto = 11 - (vlrsoma % 11);
                        
                        if (nresto > 9)
                            digito = 0;
                        else
                            digito = nresto;
                    
                        if ((Convert.ToString(resto) == ie.Substring(11,1)) & (Convert.ToString(digito) == ie.Substring(12,1)))
                            auxcheck = true; 
                        else
                            auxcheck = false; 
                    }
                        
                        //TESTE DE INSCRIÇÃO ESTADUAL INVÁLIDA								
                    catch 
                    {
                        auxcheck = false; 
                    }						
                    break;

                    //-------------------------------------------------- MT
                case "MT": // inscrição estadual do Mato Grosso
                    vlrsoma = 0;
                    // Ten digits are weighted 3, 2 and then 9 to 2, and the check digit is at
                    // position 10.
                    digito1 = new int[]{3, 2, 9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=9;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        if (nresto == 0 || nresto == 1)
                            resto = 0;
                        else
                            resto = 11 - nresto;
                        
                        if (Convert.ToString(resto) != ie.Substring(10,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }					
                    break;

                    //-------------------------------------------------- MS
                case "MS": // inscrição estadual do Mato Grosso do Sul
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        
                        // A remainder of 1 gives 10 here, and the next test turns that into 0. The
                        // result therefore matches the remainder-below-2 rule used elsewhere.
                        if (nresto == 0) 
                            resto = 0;
                        else
                            resto = 11 - nresto;
                        
                        if (resto > 9) resto = 0;
                        
                        if (Convert.ToString(resto) != ie.Substring(8,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- PA
                case "PA": // inscrição estadual do Pará
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        
                        if (nresto == 0 || nresto == 1) 
                            resto = 0;
                        else
                            resto = 11 - nresto;

                        if ((Convert.ToString(resto) != ie.Substring(8,1))) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- PB
                case "PB": // inscrição estadual do Parafba
                    
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;

                        // The subtraction can give 10 (remainder 1) or 11 (remainder 0). Both
                        // become 0 on the next line.
                        resto = 11 - nresto;
                        
                        if ((resto == 10) || (resto == 11)) resto = 0;
                        
                        if (Convert.ToString(resto) != ie.Substring(8,1))
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- PR
                case "PR": // inscrição estadual do Paraná
                    digito1 = new int[]{3, 2, 7, 6, 5, 4, 3, 2};
                    digito2 = new int[]{4, 3, 2, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //GERA O 1° DÍGITO
                        vlrsoma = 0;
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt16(ie.Substring(i,1)) * digito1[i];
                        // The first check digit uses eight digits weighted 3, 2, 7 to 2, and is
                        // compared with position 8.
                        nresto = 11 - (vlrsoma % 11);
                        
                        if (nresto > 9) 
                            resto = 0;
                        else
                            resto = nresto;
                        
                        //GERA O 2° DÍGITO
                        vlrsoma = 0;
                        // The second sum covers nine digits, including the typed position 8, with
                        // weights 4, 3, 2 and then 7 to 2. Its digit is compared with position 9.
                        for (int i=0; i<=8;i++)
                            vlrsoma = vlrsoma + Convert.ToInt16(ie.Substring(i,1)) * digito2[i];
                        
                        nresto = 11 - (vlrsoma % 11);
                        
                        if (nresto > 9)
                            digito = 0;
                        else
                            digito = nresto;
                        
                        if ((Convert.ToString(resto) == ie.Substring(8,1)) & (Convert.ToString(digito) == ie.Substring(9,1)))
                            auxcheck = true; 
                        else
                            auxcheck = false; 
                    }
                        //TESTE DE INSCRIÇÃO ESTADUAL INVÁLIDA								
                    catch
                    {
                        auxcheck = false; 
                    }
                    
                    break;

                    //-------------------------------------------------- PE
                case "PE": // inscrição estadual do Pernambuco
                    
                    vlrsoma = 0;
                    // Thirteen digits are weighted 5 down to 1 and then 9 down to 2, and the check
                    // digit is at position 13.
                    digito1 = new int[]{5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=12;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        resto = 11 - nresto;
                        
                        // 10 becomes 0 and 11 becomes 1. For example, sum 110 gives remainder 0,
                        // then 11, then 1.
                        if (resto > 9) resto = resto - 10;
                        if (Convert.ToString(resto) != ie.Substring(13,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- PI
                case "PI": // inscrição estadual do Piaui
                    
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        
                        resto = 11 - nresto;

                        if ((resto == 10) || (resto == 11)) 
                            resto = 0;

                        if (Convert.ToString(resto) != ie.Substring(8,1))
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }			
                    break;

                    //-------------------------------------------------- RJ
                case "RJ": // inscrição estadual do Rio de Janeiro
                    
                    vlrsoma = 0;
                    // Seven digits are weighted 2 and then 7 to 2, and the check digit is at
                    // position 7.
                    digito1 = new int[]{2, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=6;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        
                        // Remainders 0 and 1 give 0, and any other remainder r gives 11 − r.
                        if (nresto <= 1) 
                            resto = 0;
                        else
                            resto = 11 - nresto;
                        
                        if (Convert.ToString(resto) != ie.Substring(7,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- RN
                case "RN": // inscrição estadual do Rio Grande do Norte
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        // The check digit is (sum × 10) % 11 with 10 mapped to 0. For example, sum
                        // 50 gives 500 % 11 = 5.
                        vlrsoma = vlrsoma * 10;
                        
                        nresto = vlrsoma % 11;	
                        
                        if (nresto == 10) 
                            resto = 0;
                        else
                            resto = nresto;
                        
                        if (Convert.ToString(resto) != ie.Substring(8,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- RS
                case "RS": // inscrição estadual do Rio Grande do Sul
                    
                    vlrsoma = 0;
                    digito1 = new int[]{2, 9, 8, 7, 6, 5, 4, 3, 2};
                    
                    // Only numbers whose first three digits read 1 to 467 are computed. Any other
                    // prefix, including 000, leaves auxcheck false without throwing.
                    try
                    {
                        //CHEQUEIA O INTERVALO DE NUMERAÇÃO DE 1 A 467 PERTENCENTE À FAIXA
                        //DA REGIÃO NORTE DO ESTADO, PARA A ROTINA DE CHEQUE DO DÍGITO!
                        if ((Convert.ToInt32(ie.Substring(0,3)) >= 1) && (Convert.ToInt32(ie.Substring(0,3)) <= 467))
                        {
                            //-GERA DÍGITO I-----------------------------------------------------
                            //DÍGITO 1
                            
                            for (int i=0; i<=8;i++)
                                vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];

                            // Nine digits are weighted 2 and then 9 to 2. Results of 10 and 11
                            // become 0, and the digit is checked at position 9.
                            nresto = vlrsoma % 11;
                            
                            resto = 11 - nresto;

                            if ((resto == 10) || (resto == 11)) 
                                resto = 0;

                            if (Convert.ToString(resto) != ie.Substring(9,1)) 
                                auxcheck = false; 
                            else
                                auxcheck = true; 
                        }
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- RO							
                case "RO": // inscrição estadual do Rondonia
                    // Accepted with no check at all.
                    auxcheck = true; 
                    break;

                    //-------------------------------------------------- RR							
                case "RR": // inscrição estadual do Roraima
                    
                    vlrsoma = 0;
                    digito1 = new int[]{1, 2, 3, 4, 5, 6, 7, 8};
                    
                    // Only numbers starting with 24 are computed. Any other prefix leaves auxcheck
                    // false.
                    try
                    {
                        //CHEQUEIA O NÚMERO 24
                        if (Convert.ToInt32(ie.Substring(0,2)) == 24)
                        {
                            //-GERA DÍGITO I-----------------------------------------------------
                            //DÍGITO 1
                            
                            for (int i=0; i<=7;i++)
                                vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                            
                            // The remainder itself is the check digit, with weights 1 to 8. For
                            // example, sum 100 gives 100 % 9 = 1.
                            nresto = vlrsoma % 9;
                            
                            resto = nresto;
                            
                            if (Convert.ToString(resto) != ie.Substring(8,1)) 
                                auxcheck = false; 
                            else
                                auxcheck = true; 
                        }
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- SC
                case "SC": // inscrição estadual do Santa Catarina
                    
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        
                        if (nresto == 0 || nresto == 1) 
                            resto = 0;
                        else
                            resto = 11 - nresto;

                        if (Convert.ToString(resto) != ie.Substring(8,1)) 
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- SE
                case "SE": // inscrição estadual do Sergipe
                    vlrsoma = 0;
                    digito1 = new int[]{9, 8, 7, 6, 5, 4, 3, 2};
                    
                    try
                    {
                        //-GERA DÍGITO I-----------------------------------------------------
                        //DÍGITO 1
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        nresto = vlrsoma % 11;
                        
                        resto = 11 - nresto;
                        if (resto == 10 || resto == 11) 
                            resto = 0;

                        if (Convert.ToString(resto) != ie.Substring(8,1))
                            auxcheck = false; 
                        else
                            auxcheck = true; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- SP
                case "SP": // inscrição estadual de São Paulo
                    
                    // The first check digit uses eight digits with weights 1, 3, 4, 5, 6, 7, 8 and
                    // 10. The second uses eleven digits, including the first check digit at
                    // position 8, with weights 3, 2 and then 10 to 2.
                    digito1 = new int[]{1, 3, 4, 5, 6, 7, 8, 10};
                    digito2 = new int[]{3, 2, 10, 9, 8, 7, 6, 5, 4, 3, 2};
                    try
                    {
                        //DÍGITO I
                        vlrsoma = 0;
                        for (int i=0; i<=7;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito1[i];
                        
                        // Here the remainder itself is the digit, not 11 minus it, and 10 becomes
                        // 0. For example, sum 120 gives 120 % 11 = 10, so 0.
                        nresto = vlrsoma % 11;
                        
                        if (nresto >= 10) nresto = 0;
                        
                        //DÍGITO 2
                        vlrsoma = 0;
                        
                        for (int i=0; i<=10;i++)
                            vlrsoma = vlrsoma + Convert.ToInt32(ie.Substring(i,1)) * digito2[i];
                        
                        // Same remainder rule for the second digit, which is compared with
                        // position 11.
                        auxresto = vlrsoma % 11;
                        
                        if (auxresto >= 10) auxresto = 0;
                        
                        // Position 8 holds the first check digit and position 11 the second.
                        // Positions 9 and 10 feed only the second sum.
                        if ((nresto == Convert.ToInt16(ie.Substring(8,1))) & (auxresto==Convert.ToInt16(ie.Substring(11,1))))
                            auxcheck = true; 
                        else
                            auxcheck = false; 
                    }
                    catch
                    {
                        auxcheck = false; 
                    }
                    break;

                    //-------------------------------------------------- TO
                case "TO": // inscrição estadual do Tocantins
                    // Accepted with no check at all.
                    auxcheck = true; 
                    break;

            }
            // Returns auxcheck as set by the branch that ran, or false when no branch matched.
            if (auxcheck)
                return true;
            else
                return false;
        }	

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necessário para suporte do Designer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
