/*
 * Draws a button whose background is a vertical gradient, rendered into a bitmap and shown as the
 * button's stretched background image. Setting Degrade, CorInicio or CorFim rebuilds that bitmap
 * and invalidates the button. Focus and mouse events swap the start color, and the end color too
 * when Degrade is false, to the focus, click or hover color. Losing focus, releasing the mouse or
 * leaving the button restores the CorPadrao color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace Meus_Controles
{
    public class BotaoGrad2 : System.Windows.Forms.Button
    {
        #region Variaveis

        #region MouseAction

        private enum MouseActionType { None, Hover, Click };

        private MouseActionType mouseAction;

        #endregion
        #endregion
        #region Propridades

        /// <summary>
        /// When false, each state change sets both ends to the same color, so the fill is solid.
        /// When true, only the top color changes and CorFim keeps its value.
        /// </summary>
        private bool duas_cores = true;

        private Color mStartColor = Color.LightSkyBlue;
        private Color mEndColor = Color.White;

        /// <summary>
        /// Color written back to CorInicio on restore. Its default equals mStartColor's, so
        /// restoring after hover or click returns the button to how it started.
        /// </summary>
        private Color corinicial = Color.LightSkyBlue;


        private Color cliqueColor = Color.LightYellow;
        private Color hoverColor = Color.LightCoral;
        private Color FocusColor = Color.Bisque;

        private IContainer components = null;

        #endregion

        #region Construtores

        public BotaoGrad2()
        {
            InitializeComponent();
           
            PaintGradient();
        }

        public BotaoGrad2(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this button along with its
            // other components.
            container.Add(this);
            InitializeComponent();
            PaintGradient();
        }

        #endregion
        #region Metodos

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
               }

        #region Propriedades Externas

        public bool Degrade
        {
            get
            {
                return duas_cores;
            }
            set
            {
                duas_cores = value;
                PaintGradient();
                Invalidate();
            }
        }

        public System.Drawing.Color CorInicio
        {
            get
            {
                return mStartColor;
            }
            set
            {
                mStartColor = value;
                PaintGradient();
                Invalidate();
            }
        }

        public System.Drawing.Color CorFim
        {
            get
            {
                return mEndColor;
            }
            set
            {
                mEndColor = value;
                PaintGradient();
                Invalidate();
            }
        }

        public System.Drawing.Color CorPadrao
        {
            get
            {
                return corinicial;
            }
            // Unlike the gradient properties, this does not repaint. The new value only shows at
            // the next restore: focus loss, mouse up or mouse leave.
            set
            {
                corinicial = value;
            }
        }

        public System.Drawing.Color CorClique
        {
            get
            {
                return cliqueColor;
            }
            set
            {
                cliqueColor = value;
            }
        }

        public System.Drawing.Color CorHover
        {
            get
            {
                return hoverColor;
            }
            set
            {
                hoverColor = value;
            }
        }

        public System.Drawing.Color CorFocus
        {
            get
            {
                return FocusColor;
            }
            set
            {
                FocusColor = value;
            }
        }

        #endregion
        #region PintGradient
        
        private void PaintGradient()
        {
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);

            // A 90-degree angle makes the gradient run top to bottom, with CorInicio at the top
            // edge and CorFim at the bottom.
            LinearGradientBrush lgb = new LinearGradientBrush(r, CorInicio, CorFim, 90F);
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmp);
            g.FillRectangle(lgb, new Rectangle(0, 0, this.Width, this.Height));
            g.Dispose();
            lgb.Dispose();

            // The new bitmap is assigned before the old one is disposed, so the button never
            // points at a disposed image.
            Image anterior = BackgroundImage;
            BackgroundImage = bmp;
            if (anterior != null) anterior.Dispose();
            // The bitmap has the size the button had when this ran. Stretch keeps it covering the
            // button if the size changes later.
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

        }

        #endregion

        #region Eventos

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // The CorInicio setter itself calls PaintGradient, so the new color is drawn at once.
            CorInicio = FocusColor;
            if (duas_cores == false) { CorFim = FocusColor; }


            PaintGradient();

        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            CorInicio = corinicial;
            if (duas_cores == false) { CorFim = corinicial; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseAction = MouseActionType.Click;
                // Example: with Degrade true and the defaults, a left press paints LightYellow at
                // the top fading to White at the bottom. With Degrade false, both ends become
                // LightYellow, giving a solid fill.
                CorInicio = cliqueColor;
                if (duas_cores == false) { CorFim = cliqueColor; }
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {

            if (Bounds.Contains(e.X, e.Y))
            {
                mouseAction = MouseActionType.Hover;

                CorInicio = corinicial;
                if (duas_cores == false) { CorFim = corinicial; }
                PaintGradient();
            }
            else
                mouseAction = MouseActionType.None;

            // Whichever branch ran, the colors end as CorPadrao, so a released button always
            // returns to its resting look.
            CorInicio = corinicial;
            if (duas_cores == false) { CorFim = corinicial; }
            PaintGradient();

            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseAction = MouseActionType.Hover;
            CorInicio = hoverColor;
            if (duas_cores == false) { CorFim = hoverColor; }
            
            base.OnMouseEnter(e);

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseAction = MouseActionType.None;
            
            // Mouse leave also restores the resting colors, undoing the hover color set when the
            // mouse entered.
            CorInicio = corinicial;
            if (duas_cores == false) { CorFim = corinicial; }
             PaintGradient();
            
            Invalidate();
            base.OnMouseLeave(e);

        }

        #endregion

        #region Codigo gerado pelo program

        protected override void Dispose(bool disposing)
        {
            // Releases only the container made in InitializeComponent. Base disposal then runs for
            // the button itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
           
        }

        #endregion

        #endregion


        #endregion
    }
}
