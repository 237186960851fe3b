/*
 * A DataGridView with fixed colours and size, no user-added or deleted rows, and text-box cell
 * editing that turns every typed character into upper case. The constructor calls
 * InitializeComponent before setting its own properties, and the edit hook adds the key handler
 * each time a text-box editor is shown.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using MCs = Meus_Controles;
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;
namespace Meus_Controles
{
    public class gera_log
    {
        public gera_log()
        {
        }
    }

    public class Grid : DataGridView
    {
        private IContainer components = null;

        public Grid() 
        {
            // InitializeComponent sets the size to 339x307, so it runs first and the Size
            // assignment below, 394x136, is the one that stays.
            InitializeComponent();
            Location = new Point(10, 10);
            BackgroundColor = Color.White;
            Size = new Size(394, 136);
            // With header visual styles on, the header BackColor settings below would not show.
            EnableHeadersVisualStyles = false;
            ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(213, 217, 255);
            RowHeadersDefaultCellStyle.BackColor = Color.FromArgb(213, 217, 255);
            AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(243, 248, 254);

            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // The editor is reused from edit to edit, so the handler is first taken off it.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            // Only text-box editors get the handler, so combo-box or check-box cells keep their
            // normal keys.
            if (e.Control is DataGridViewTextBoxEditingControl) e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            base.OnEditingControlShowing(e);
        }
        private void Control_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // The character is upper-cased with the current culture, so typing 'a' puts 'A' in the
            // cell.
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(339, 307);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
