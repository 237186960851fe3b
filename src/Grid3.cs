/*
 * Extends the WinForms DataGridView with a fixed look, gradient-painted headers, key filtering
 * while a cell is edited, Enter-to-the-right navigation and a height that follows the row count.
 * The constructor applies the styles once. The color fields behind the public color properties are
 * read again on every cell paint, so a setter followed by Invalidate is enough to change the look.
 * While a text cell is edited, one KeyPress handler uppercases the typed character and then
 * restricts it for columns whose Name appears in the decimal or numeric list. Tamanho is a
 * separate public call that sets Height from RowCount, capped at the Max_de_linhas limit, by
 * lookup in one of two fixed tables chosen by whether the horizontal scrollbar is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    /// <summary>
    /// Tamanho is the one member that callers must re-invoke themselves. Nothing in this class
    /// calls it, so the height stays as last set when rows are added or removed, when the limit
    /// changes or when the horizontal scrollbar appears or disappears.
    /// </summary>
    public class Grid3 : DataGridView
    {
        /// <summary>
        /// Names of the columns whose editors accept only numbers, backspace, comma and minus, with
        /// a comma allowed only when the text has none yet. Entries are compared with
        /// DataGridViewColumn.Name through List.Contains, which is an exact, case-sensitive match.
        /// The field starts null. While it is null, the Contains call in Control_KeyPress throws
        /// inside its try, and the empty catch skips the decimal filter for every key.
        /// </summary>
        private List<string> decimais_colunas;
        /// <summary>
        /// Names of the columns whose editors accept only numbers and backspace. The null behavior
        /// is the same: the lookup throws inside a try and the numeric filter is skipped. A name in
        /// both lists gets both checks in turn, so the comma and minus that the decimal check lets
        /// through are then swallowed by the numeric one.
        /// </summary>
        private List<string> numerico_colunas;
        /// <summary>
        /// Row limit used by Tamanho. Heights grow with RowCount until RowCount reaches this value
        /// and stay fixed beyond it. The Max_de_linhas setter keeps it in 1..30, which is exactly
        /// the range Tamanho has blocks for. The initializer matches the designer default of 8.
        /// </summary>
        private int MaxLinhas = 8;
        /// <summary>
        /// Back color of alternating rows. SetupGrid copies it into AlternatingRowsDefaultCellStyle
        /// at construction, and OnCellPainting copies it again each time the top-left header cell
        /// is painted. That second copy is how a later change through AlternateRowColor reaches the
        /// style.
        /// </summary>
        private Color AlternateColor = Color.AliceBlue;
        /// <summary>
        /// First color of the vertical column-header gradient. LinearGradientMode.Vertical runs
        /// from the first color at the top to the second at the bottom, so this color sits at the
        /// top edge of each header cell, including the top-left corner cell.
        /// </summary>
        private Color ColumnHeaderColor_1 = Color.Lavender;
        /// <summary>
        /// Second color of the column-header gradient, reached at the bottom edge of each header
        /// cell and of the top-left corner cell.
        /// </summary>
        private Color ColumnHeaderColor_2 = Color.DodgerBlue;
        /// <summary>
        /// First color of the horizontal row-header gradient. LinearGradientMode.Horizontal runs
        /// left to right, so this color sits at the left edge of each unselected row header.
        /// </summary>
        private Color RowHeaderColor_1 = Color.DodgerBlue;
        /// <summary>
        /// Second color of the row-header gradient, reached at the right edge of each unselected
        /// row header.
        /// </summary>
        private Color RowHeaderColor_2 = Color.Lavender;
        /// <summary>
        /// Text color for column headers. OnCellPainting writes it into
        /// ColumnHeadersDefaultCellStyle.ForeColor at the start of every cell paint, so a new value
        /// replaces the White set in SetupGrid on the next repaint.
        /// </summary>
        private Color ColumnHeaderColor = Color.White;

        /// <summary>
        /// When true, OnEditingControlShowing attaches Control_KeyPress to text-box editors. That
        /// same handler also does the decimal and numeric filtering. Setting this false therefore
        /// turns off those column filters as well as the uppercasing.
        /// </summary>
        private bool Maiusculo = true;
        /// <summary>
        /// Container created by InitializeComponent and disposed in Dispose(bool). No component is
        /// added to it anywhere in this class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The getter returns the stored List itself, and the setter keeps the caller's reference.
        /// Adding or removing names in that list later changes the filtering without assigning the
        /// property again. The list is read on every key press, so a change applies from the next
        /// character typed. Assigning null brings back the skipped-filter behavior described on the
        /// field.
        /// </summary>
        [Description("Colunas para tratamento com decimais!!")]
        public List<string> colunas_decimais {
            get { return this.decimais_colunas; }
            set { this.decimais_colunas = value; }
        }
        /// <summary>
        /// Same reference semantics as the decimal list. Names are matched against the edited
        /// column's Name, not its HeaderText. The list is consulted only inside Control_KeyPress,
        /// which runs only while texto_maiusculo is true.
        /// </summary>
        [Description("Define a cor do fundo do row header em degradê !!")]
        public List<string> colunas_numerico {
            get { return this.numerico_colunas; }
            set { this.numerico_colunas = value; }
        }
        /// <summary>
        /// The setter stores the color and calls Invalidate. The repaint that follows runs
        /// OnCellPainting, which copies the value into the header cell style before any header is
        /// drawn, so the new color appears without any other call.
        /// </summary>
        [Description("Define a cor das letras do column header !!")]
        public Color ColumnHeaderForeColor {
            get { return ColumnHeaderColor; }
            set { ColumnHeaderColor = value; Invalidate(); }
        }
        /// <summary>
        /// The setter only stores the color and invalidates. AlternatingRowsDefaultCellStyle
        /// changes when OnCellPainting reaches the top-left corner cell, so the new row color
        /// appears once that corner cell has been repainted.
        /// </summary>
        [Description("Define a cor das alternada das linhas !!")]
        public Color AlternateRowColor {
            get { return AlternateColor; }
            set { AlternateColor = value; Invalidate(); }
        }

        /// <summary>
        /// Reads and writes ColumnHeaderColor_1. Going by the brush construction in OnCellPainting,
        /// that is the color drawn at the top edge of the column headers. The setter invalidates so
        /// the headers repaint with it.
        /// </summary>
        [Description("Define a cor do fundo do column header em degradê !!")]
        public Color ColumnHeaderCor_Final {
            get { return ColumnHeaderColor_1; }
            set { ColumnHeaderColor_1 = value; Invalidate(); }
        }
        /// <summary>
        /// Reads and writes ColumnHeaderColor_2, the color reached at the bottom edge of the column
        /// headers. Invalidate triggers the repaint.
        /// </summary>
        [Description("Define a cor do fundo do column header em degradê !!")]
        public Color ColumnHeaderCor_Inicial {
            get { return ColumnHeaderColor_2; }
            set { ColumnHeaderColor_2 = value; Invalidate(); }
        }

        /// <summary>
        /// Reads and writes RowHeaderColor_1, the color at the left edge of each unselected row
        /// header. Invalidate triggers the repaint.
        /// </summary>
        [Description("Define a cor do fundo do row header em degradê !!")]
        public Color RowHeaderCor_Final {
            get { return RowHeaderColor_1; }
            set { RowHeaderColor_1 = value; Invalidate(); }
        }
        /// <summary>
        /// Reads and writes RowHeaderColor_2, the color at the right edge of each unselected row
        /// header. Selected row headers do not use either gradient color.
        /// </summary>
        [Description("Define a cor do fundo do row header em degradê !!")]
        public Color RowHeaderCor_Inicial {
            get { return RowHeaderColor_2; }
            set { RowHeaderColor_2 = value; Invalidate(); }
        }

        /// <summary>
        /// InitializeComponent must run first so that components exists before anything else.
        /// SetupGrid then applies styles to a grid that has no columns or rows yet. Its row
        /// auto-resize therefore affects nothing, and only style and property defaults take effect
        /// here.
        /// </summary>
        public Grid3() {
            InitializeComponent();
            SetupGrid();
        }

        /// <summary>
        /// The setter rejects values below 1 or above 30 with ArgumentException and leaves
        /// MaxLinhas unchanged. It does not resize the grid, so a new limit is only seen on the
        /// next Tamanho call. For example, after setting 12 with 20 rows and no horizontal
        /// scrollbar, the next Tamanho call picks the block for 12 and sets Height to 282.
        /// </summary>
        [
     Category("Max Linhas"),
     Description("Defina o valor máximo de linhas q vão aparecer na grid"),
     DefaultValue(8)
     ]
        public int Max_de_linhas {
            get { return MaxLinhas; }
            set {
                // A limit of 0 would match no block in Tamanho, and Height would never be changed
                // by it.
                if (value < 1) {
                    throw new ArgumentException("O valor mínimo é de 1 linha");
                }
                // 30 is the largest limit Tamanho has a block for, so this upper bound keeps every
                // accepted value inside its tables.
                if (value > 30) {
                    throw new ArgumentException("O valor máximo é de 30 linhas");
                }
                MaxLinhas = value;
            }
        }
        /// <summary>
        /// Applies the grid's fixed look once, from the constructor. Most of these values can be
        /// overridden later through the normal DataGridView properties. The exceptions are the
        /// header back colors, which OnCellPainting paints over, and the alternating row color and
        /// column-header text color, which OnCellPainting rewrites from the fields.
        /// </summary>
        private void SetupGrid() {
            // Column headers use bold Verdana and data cells use regular Verdana, both at the same
            // size.
            ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // This back color is not what column headers show: OnCellPainting fills them with the
            // gradient and then paints without the Background part.
            ColumnHeadersDefaultCellStyle.BackColor = Color.DeepSkyBlue;
            ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Header text is centered, while data cell text defaults to middle-left. Individual
            // columns can still set their own alignment.
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DefaultCellStyle.BackColor = Color.White;
            DefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DefaultCellStyle.ForeColor = Color.Navy;
            // Selected data cells show DeepSkyBlue with white text, matching the column-header
            // style set above.
            DefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            DefaultCellStyle.SelectionForeColor = Color.White;
            // WrapMode False keeps cell text on one line, so rows keep a single-line height.
            DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // White is the text color for row-header content.
            RowHeadersDefaultCellStyle.ForeColor = Color.White;
            RowHeadersDefaultCellStyle.BackColor = Color.DeepSkyBlue;
            // Selected row headers are left to the default painting by OnCellPainting, so this
            // DeepSkyBlue is the color they show. Unselected row headers get the gradient instead.
            RowHeadersDefaultCellStyle.SelectionBackColor = Color.DeepSkyBlue;
            DefaultCellStyle.ForeColor = Color.Navy;
            GridColor = Color.DodgerBlue;
            // Fixed row-header width in pixels. This is also the width of the area the row-header
            // gradient covers.
            RowHeadersWidth = 23;
            // With AutoGenerateColumns off, binding a DataSource creates no columns. Columns must
            // be added explicitly, and their Name values are what the decimal and numeric lists
            // are matched against.
            AutoGenerateColumns = false;
            // AllowUserToAddRows is left at its default here. When it is on, the new-row
            // placeholder is included in the RowCount that Tamanho reads.
            AllowUserToDeleteRows = false;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            // Turned off so that the header cell styles set above are honored. With visual styles
            // enabled and this flag true, the theme would draw the headers instead of these colors
            // and OnCellPainting's gradients.
            EnableHeadersVisualStyles = false;
            CellBorderStyle = DataGridViewCellBorderStyle.Single;
            // Reads the property at construction time, which gives the AliceBlue initializer
            // unless a derived constructor changed the field first.
            AlternatingRowsDefaultCellStyle.BackColor = AlternateRowColor;
            // Runs once on an empty grid. Rows added later are not resized by this call.
            AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders);
        }

        /// <summary>
        /// Sets Height from RowCount and MaxLinhas. One block exists per limit from 30 down to 1;
        /// because MaxLinhas holds a single value, only the matching block runs. Inside it, the
        /// table is chosen by HorizontalScrollBar.Visible, and the entries are the same in every
        /// block. Each block's last test uses &gt;=, so the result equals table[min(RowCount,
        /// MaxLinhas)]. The numbers are fixed and read no row height, font or header height.
        /// Example: limit 8, 5 rows, no scrollbar gives 128; 12 rows gives the capped 194.
        /// </summary>
        public void Tamanho() {
            // Largest limit. From 30 rows upward the height stops at 694 with the horizontal
            // scrollbar and at 679 without it.
            if (MaxLinhas == 30) {
                // Visible reflects the grid's current layout. The table choice is only as current
                // as the column widths at the moment of the call, so widening or narrowing columns
                // later needs another call to Tamanho.
                if (HorizontalScrollBar.Visible) {
                    // An empty grid still gets a height in each table, here 36 with the scrollbar
                    // and 20 without.
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    // The steps between entries are not uniform: 21 for most rows, but 24 from 3
                    // to 4 rows and again from 6 to 7. A formula-based replacement would not
                    // reproduce this table exactly.
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    // The step settles at 22 for most entries from here on, with single steps of
                    // 21 and 23 in between.
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount == 23) { this.Height = 540; }
                    if (RowCount == 24) { this.Height = 562; }
                    if (RowCount == 25) { this.Height = 584; }
                    if (RowCount == 26) { this.Height = 606; }
                    if (RowCount == 27) { this.Height = 628; }
                    if (RowCount == 28) { this.Height = 650; }
                    if (RowCount == 29) { this.Height = 672; }
                    // RowCount counts every row, including the new-row placeholder when user row
                    // adding is on, so rows beyond the limit all map to this capped value.
                    if (RowCount >= 30) { this.Height = 694; }
                } else if (!HorizontalScrollBar.Visible) {
                    // Every entry in this table is smaller than the scrollbar table's entry for
                    // the same RowCount.
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    // From here the step is 22 per row, except for a 24 from 18 to 19 rows and a
                    // 21 from 27 to 28.
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    // The 24-pixel step from 414 happens here, so heights for 19 rows and more are
                    // not 22 times a row count plus a base.
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount == 23) { this.Height = 526; }
                    if (RowCount == 24) { this.Height = 548; }
                    if (RowCount == 25) { this.Height = 570; }
                    if (RowCount == 26) { this.Height = 592; }
                    if (RowCount == 27) { this.Height = 614; }
                    // The 21-pixel step from 614 to 635 happens here.
                    if (RowCount == 28) { this.Height = 635; }
                    if (RowCount == 29) { this.Height = 657; }
                    // No-scrollbar cap for the limit of 30. Any RowCount of 30 or more ends here.
                    if (RowCount >= 30) { this.Height = 679; }
                }
            }
            // Limit 29 uses the same tables cut one row shorter. For example, 40 rows with the
            // scrollbar gives 672, and 10 rows without it gives 238, the same as under any larger
            // limit.
            if (MaxLinhas == 29) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount == 23) { this.Height = 540; }
                    if (RowCount == 24) { this.Height = 562; }
                    if (RowCount == 25) { this.Height = 584; }
                    if (RowCount == 26) { this.Height = 606; }
                    if (RowCount == 27) { this.Height = 628; }
                    if (RowCount == 28) { this.Height = 650; }
                    // The cap for 29 is the 29-row entry of the full scrollbar table.
                    if (RowCount >= 29) { this.Height = 672; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount == 23) { this.Height = 526; }
                    if (RowCount == 24) { this.Height = 548; }
                    if (RowCount == 25) { this.Height = 570; }
                    if (RowCount == 26) { this.Height = 592; }
                    if (RowCount == 27) { this.Height = 614; }
                    if (RowCount == 28) { this.Height = 635; }
                    if (RowCount >= 29) { this.Height = 657; }
                }
            }
            // Limit 28 keeps 650 with the scrollbar and 635 without it for 28 rows or more. For
            // example, 3 rows with the scrollbar gives 99.
            if (MaxLinhas == 28) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount == 23) { this.Height = 540; }
                    if (RowCount == 24) { this.Height = 562; }
                    if (RowCount == 25) { this.Height = 584; }
                    if (RowCount == 26) { this.Height = 606; }
                    if (RowCount == 27) { this.Height = 628; }
                    if (RowCount >= 28) { this.Height = 650; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount == 23) { this.Height = 526; }
                    if (RowCount == 24) { this.Height = 548; }
                    if (RowCount == 25) { this.Height = 570; }
                    if (RowCount == 26) { this.Height = 592; }
                    if (RowCount == 27) { this.Height = 614; }
                    if (RowCount >= 28) { this.Height = 635; }
                }
            }
            // Limit 27 stops at 628 with the scrollbar and 614 without it. For example, 100 rows
            // with the scrollbar still gives 628.
            if (MaxLinhas == 27) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount == 23) { this.Height = 540; }
                    if (RowCount == 24) { this.Height = 562; }
                    if (RowCount == 25) { this.Height = 584; }
                    if (RowCount == 26) { this.Height = 606; }
                    if (RowCount >= 27) { this.Height = 628; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount == 23) { this.Height = 526; }
                    if (RowCount == 24) { this.Height = 548; }
                    if (RowCount == 25) { this.Height = 570; }
                    if (RowCount == 26) { this.Height = 592; }
                    if (RowCount >= 27) { this.Height = 614; }
                }
            }

            // Limit 26: 26 rows without the scrollbar gives 592, and 25 rows gives 570. Below the
            // limit, the height never depends on which limit is set.
            if (MaxLinhas == 26) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount == 23) { this.Height = 540; }
                    if (RowCount == 24) { this.Height = 562; }
                    if (RowCount == 25) { this.Height = 584; }
                    if (RowCount >= 26) { this.Height = 606; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount == 23) { this.Height = 526; }
                    if (RowCount == 24) { this.Height = 548; }
                    if (RowCount == 25) { this.Height = 570; }
                    if (RowCount >= 26) { this.Height = 592; }
                }
            }


            // Limit 25 caps at 584 with the scrollbar and 570 without it. For example, 7 rows
            // without the scrollbar gives 172, the same value every larger limit produces for 7
            // rows.
            if (MaxLinhas == 25) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount == 23) { this.Height = 540; }
                    if (RowCount == 24) { this.Height = 562; }
                    if (RowCount >= 25) { this.Height = 584; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount == 23) { this.Height = 526; }
                    if (RowCount == 24) { this.Height = 548; }
                    if (RowCount >= 25) { this.Height = 570; }
                }
            }

            // Limit 24: 30 rows with the scrollbar gives the cap of 562. Without the scrollbar,
            // the cap is 548.
            if (MaxLinhas == 24) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount == 23) { this.Height = 540; }
                    if (RowCount >= 24) { this.Height = 562; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount == 23) { this.Height = 526; }
                    if (RowCount >= 24) { this.Height = 548; }
                }
            }

            // Limit 23 caps at 540 with the scrollbar and 526 without it. With 0 rows the height
            // is still 36 or 20, since the empty-grid entries exist in every block.
            if (MaxLinhas == 23) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount == 22) { this.Height = 518; }
                    if (RowCount >= 23) { this.Height = 540; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount == 22) { this.Height = 504; }
                    if (RowCount >= 23) { this.Height = 526; }
                }
            }

            // Limit 22: 22 or more rows without the scrollbar gives 504. With the scrollbar the
            // cap is 518.
            if (MaxLinhas == 22) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount == 21) { this.Height = 496; }
                    if (RowCount >= 22) { this.Height = 518; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount == 21) { this.Height = 482; }
                    if (RowCount >= 22) { this.Height = 504; }
                }
            }

            // Limit 21 caps at 496 with the scrollbar and 482 without it. For example, 20 rows
            // with the scrollbar gives 474, one step below the cap.
            if (MaxLinhas == 21) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount == 20) { this.Height = 474; }
                    if (RowCount >= 21) { this.Height = 496; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount == 20) { this.Height = 460; }
                    if (RowCount >= 21) { this.Height = 482; }
                }
            }

            // Limit 20: 15 rows without the scrollbar gives 348. The caps are 474 with the
            // scrollbar and 460 without it.
            if (MaxLinhas == 20) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount == 19) { this.Height = 452; }
                    if (RowCount >= 20) { this.Height = 474; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount == 19) { this.Height = 438; }
                    if (RowCount >= 20) { this.Height = 460; }
                }
            }

            // Limit 19 caps at 452 with the scrollbar and 438 without it. The no-scrollbar cap is
            // the entry reached by the 24-pixel step.
            if (MaxLinhas == 19) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount == 18) { this.Height = 430; }
                    if (RowCount >= 19) { this.Height = 452; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount == 18) { this.Height = 414; }
                    if (RowCount >= 19) { this.Height = 438; }
                }
            }

            // Limit 18: 50 rows with the scrollbar gives 430. Without the scrollbar the cap is
            // 414.
            if (MaxLinhas == 18) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount == 17) { this.Height = 408; }
                    if (RowCount >= 18) { this.Height = 430; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount == 17) { this.Height = 392; }
                    if (RowCount >= 18) { this.Height = 414; }
                }
            }

            // Limit 17 caps at 408 with the scrollbar and 392 without it. For example, 17 rows
            // without the scrollbar gives 392.
            if (MaxLinhas == 17) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount == 16) { this.Height = 386; }
                    if (RowCount >= 17) { this.Height = 408; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount == 16) { this.Height = 370; }
                    if (RowCount >= 17) { this.Height = 392; }
                }
            }

            // Limit 16: 9 rows with the scrollbar gives 232. The caps are 386 with the scrollbar
            // and 370 without it.
            if (MaxLinhas == 16) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount == 15) { this.Height = 364; }
                    if (RowCount >= 16) { this.Height = 386; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount == 15) { this.Height = 348; }
                    if (RowCount >= 16) { this.Height = 370; }
                }
            }

            // Limit 15 caps at 364 with the scrollbar and 348 without it. These caps are the same
            // values every larger limit gives for exactly 15 rows.
            if (MaxLinhas == 15) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount == 14) { this.Height = 341; }
                    if (RowCount >= 15) { this.Height = 364; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount == 14) { this.Height = 326; }
                    if (RowCount >= 15) { this.Height = 348; }
                }
            }

            // Limit 14: 14 rows or more with the scrollbar gives 341. Without the scrollbar the
            // cap is 326.
            if (MaxLinhas == 14) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount == 13) { this.Height = 319; }
                    if (RowCount >= 14) { this.Height = 341; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount == 13) { this.Height = 304; }
                    if (RowCount >= 14) { this.Height = 326; }
                }
            }

            // Limit 13 caps at 319 with the scrollbar and 304 without it. For example, 13 rows
            // without the scrollbar gives 304.
            if (MaxLinhas == 13) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount == 12) { this.Height = 297; }
                    if (RowCount >= 13) { this.Height = 319; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount == 12) { this.Height = 282; }
                    if (RowCount >= 13) { this.Height = 304; }
                }
            }

            // Limit 12: 12 rows or more with the scrollbar gives 297, and 282 without it.
            if (MaxLinhas == 12) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount == 11) { this.Height = 276; }
                    if (RowCount >= 12) { this.Height = 297; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount == 11) { this.Height = 260; }
                    if (RowCount >= 12) { this.Height = 282; }
                }
            }

            // Limit 11 caps at 276 with the scrollbar and 260 without it.
            if (MaxLinhas == 11) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount == 10) { this.Height = 253; }
                    if (RowCount >= 11) { this.Height = 276; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount == 10) { this.Height = 238; }
                    if (RowCount >= 11) { this.Height = 260; }
                }
            }

            // Limit 10: 10 rows or more with the scrollbar gives 253. Without the scrollbar the
            // cap is 238.
            if (MaxLinhas == 10) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount == 9) { this.Height = 232; }
                    if (RowCount >= 10) { this.Height = 253; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount == 9) { this.Height = 216; }
                    if (RowCount >= 10) { this.Height = 238; }
                }
            }

            // Limit 9 caps at 232 with the scrollbar and 216 without it.
            if (MaxLinhas == 9) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount == 8) { this.Height = 210; }
                    if (RowCount >= 9) { this.Height = 232; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount == 8) { this.Height = 194; }
                    if (RowCount >= 9) { this.Height = 216; }
                }
            }

            // Limit 8 is the default, so this block runs unless Max_de_linhas was changed. For
            // example, 5 rows without the scrollbar gives 128, while 12 rows is capped at 194.
            // With the scrollbar, the cap is 210.
            if (MaxLinhas == 8) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount == 7) { this.Height = 189; }
                    if (RowCount >= 8) { this.Height = 210; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount == 7) { this.Height = 172; }
                    if (RowCount >= 8) { this.Height = 194; }
                }
            }

            // Limit 7: 7 rows or more with the scrollbar gives 189. Without the scrollbar the cap
            // is 172.
            if (MaxLinhas == 7) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount == 6) { this.Height = 165; }
                    if (RowCount >= 7) { this.Height = 189; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount == 6) { this.Height = 150; }
                    if (RowCount >= 7) { this.Height = 172; }
                }
            }

            // Limit 6 caps at 165 with the scrollbar and 150 without it.
            if (MaxLinhas == 6) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount == 5) { this.Height = 144; }
                    if (RowCount >= 6) { this.Height = 165; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount == 5) { this.Height = 128; }
                    if (RowCount >= 6) { this.Height = 150; }
                }
            }

            // Limit 5: 5 rows or more with the scrollbar gives 144. Without the scrollbar the cap
            // is 128.
            if (MaxLinhas == 5) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount == 4) { this.Height = 123; }
                    if (RowCount >= 5) { this.Height = 144; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount == 4) { this.Height = 106; }
                    if (RowCount >= 5) { this.Height = 128; }
                }
            }

            // Limit 4 caps at 123 with the scrollbar and 106 without it. The scrollbar cap is the
            // entry reached by the first 24-pixel step.
            if (MaxLinhas == 4) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount == 3) { this.Height = 99; }
                    if (RowCount >= 4) { this.Height = 123; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount == 3) { this.Height = 84; }
                    if (RowCount >= 4) { this.Height = 106; }
                }
            }

            // Limit 3: 3 rows or more with the scrollbar gives 99. Without the scrollbar the cap
            // is 84.
            if (MaxLinhas == 3) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount == 2) { this.Height = 78; }
                    if (RowCount >= 3) { this.Height = 99; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount == 2) { this.Height = 62; }
                    if (RowCount >= 3) { this.Height = 84; }
                }
            }

            // Limit 2 caps at 78 with the scrollbar and 62 without it.
            if (MaxLinhas == 2) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount == 1) { this.Height = 57; }
                    if (RowCount >= 2) { this.Height = 78; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount == 1) { this.Height = 40; }
                    if (RowCount >= 2) { this.Height = 62; }
                }
            }

            // Smallest limit. One row or more gives 57 with the scrollbar and 40 without it, while
            // an empty grid still gets 36 or 20.
            if (MaxLinhas == 1) {
                if (HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 36; }
                    if (RowCount >= 1) { this.Height = 57; }
                } else if (!HorizontalScrollBar.Visible) {
                    if (RowCount == 0) { this.Height = 20; }
                    if (RowCount >= 1) { this.Height = 40; }
                }
            }
        }

        /// <summary>
        /// Custom-paints only header cells. Data cells, where both indices are 0 or more, match
        /// none of the three tests and get default painting from the cell styles. Column headers
        /// and the top-left corner get the vertical gradient without borders. Unselected row
        /// headers get the horizontal gradient over their normal borders. Selected row headers are
        /// left to the default painting.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) {
            // Runs before any cell is drawn, so a color set through ColumnHeaderForeColor is in
            // the style by the time header text is painted.
            ColumnHeadersDefaultCellStyle.ForeColor = ColumnHeaderColor;

            // RowIndex -1 marks the column-header row, which includes the top-left corner cell
            // where ColumnIndex is also -1.
            if (e.RowIndex == -1) {
                // The brush is built on CellBounds, so each header cell carries its own full
                // top-to-bottom gradient rather than one band across the whole header row.
                Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, ColumnHeaderColor_1, ColumnHeaderColor_2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(brush, e.CellBounds);
                // Disposed right after the fill, because a new brush is created on every header
                // paint.
                brush.Dispose();
                // With all four sides set to None, the Border part requested in the Paint call
                // below draws no edge lines, so headers appear as one continuous gradient.
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                // Background is left out of the parts, so the gradient just drawn is not
                // overwritten. Content foreground draws the header text in the style's ForeColor.
                // The clip bounds are passed as the area to paint.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
                // Setting Handled stops the grid's own header painting, which would otherwise draw
                // over the gradient.
                e.Handled = true;
            }

            // Targets row headers that are not selected. A selected row header fails the state
            // test and falls to the default painting, which uses the DeepSkyBlue selection color
            // from SetupGrid.
            if ((e.ColumnIndex == -1) && (e.RowIndex != -1) && ((e.State & DataGridViewElementStates.Selected) == 0)) {
                // The brush again spans only this cell's bounds, running from RowHeaderColor_1 on
                // the left to RowHeaderColor_2 on the right.
                Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, RowHeaderColor_1, RowHeaderColor_2, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                e.Graphics.FillRectangle(brush, e.CellBounds);
                brush.Dispose();
                // Only the border and the content foreground are drawn over the gradient.
                // AdvancedBorderStyle is not changed for row headers, so their normal borders
                // remain.
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                // Handled keeps the default row-header background from covering the gradient.
                e.Handled = true;
            }

            // The top-left cell also passed the first test, so by this point it has been filled,
            // painted and marked Handled. This block copies the alternating row color and header
            // text color into their styles, then fills and paints the corner again. Top is left as
            // the first block set it, and Handled stays true.
            if ((e.ColumnIndex == -1) && (e.RowIndex == -1)) {
                // After construction, this is the only place where a new AlternateRowColor reaches
                // AlternatingRowsDefaultCellStyle.
                AlternatingRowsDefaultCellStyle.BackColor = AlternateRowColor;
                ColumnHeadersDefaultCellStyle.ForeColor = ColumnHeaderForeColor;
                Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, ColumnHeaderColor_1, ColumnHeaderColor_2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(brush, e.CellBounds);
                brush.Dispose();
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
            }
        }
        /// <summary>
        /// Read each time an editing control is shown. Changing the value while a cell is being
        /// edited does not affect that edit. The new setting applies from the next cell edit.
        /// </summary>
        [
     Category("Fonte Maiúscula"),
     Description("Define se as colunas da Grid sejam somente maiusculas"),
     DefaultValue(typeof(string), "true")
     ]
        public bool texto_maiusculo {
            get { return Maiusculo; }
            set { Maiusculo = value; }
        }

        /// <summary>
        /// Filtering is attached only to DataGridViewTextBoxEditingControl, so combo-box and other
        /// editors receive no uppercasing or digit filtering. The base call comes last, so
        /// subscribers to EditingControlShowing get the control after the handler is in place.
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e) {
            // The editor is reused from edit to edit, so the filter is first taken off it.
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
            // When this is false, the removal above has already detached the handler, so a reused
            // editor ends up with no filtering at all, numeric columns included.
            if (Maiusculo) {
                if (e.Control is DataGridViewTextBoxEditingControl) {
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
                }
            }
            // Raises EditingControlShowing for any external handlers.
            base.OnEditingControlShowing(e);
        }

        /// <summary>
        /// Runs for each character key typed into the text-box editor. Assigning e.KeyChar changes
        /// the character the text box inserts, and setting e.Handled drops it. The order is
        /// uppercase first, then the decimal check, then the numeric check. Each check can only add
        /// a rejection, never undo one.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e) {
            // ToUpper uses the current culture, and the first character of the result replaces the
            // key. For example, 'a' becomes 'A'. Digits, the comma, the minus sign and backspace
            // come through unchanged, so the checks below see them as typed.
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
            // Any exception here, such as a null decimal list or no current cell, skips only this
            // block. The uppercase conversion above stays in effect.
            try {
                // The column is found through CurrentCell.ColumnIndex and compared by Name.
                if (colunas_decimais.Contains(Columns[CurrentCell.ColumnIndex].Name)) {
                    // Decimal columns allow anything char.IsNumber accepts, which includes Unicode
                    // numeric characters beyond 0-9, plus backspace (Keys.Back), the comma and the
                    // minus sign. Every other character is swallowed, including control characters
                    // produced by Ctrl combinations. The '-' is accepted at any position and any
                    // number of times by this test.
                    if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back & e.KeyChar!=',' & e.KeyChar!='-') {
                        // The method continues after rejecting the key, and the comma test below
                        // can only reject further.
                        e.Handled = true;
                    }
                    // Starting at 0 means a comma is rejected when the text-read below is skipped.
                    int indexOfSeparatorInText = 0;
                    // EditedFormattedValue holds the text before this key is inserted. For "12,5",
                    // IndexOf gives 2, so a second comma is swallowed. For "125", it gives -1 and
                    // the comma passes. For exactly "0,00", the index stays 0, which also swallows
                    // the comma.
                    if (CurrentCell.EditedFormattedValue.ToString() != "0,00")
                        indexOfSeparatorInText = CurrentCell.EditedFormattedValue.ToString().IndexOf(',');

                    // A comma that would replace a selected comma is still rejected, because the
                    // check looks at the whole current text.
                    if (e.KeyChar == ',' & indexOfSeparatorInText > -1) {
                        e.Handled = true;
                    }
                }
            } catch {
            }
            // Independent of the decimal block: it runs even if that block threw, and it has its
            // own empty catch.
            try {
                if (colunas_numerico.Contains(Columns[CurrentCell.ColumnIndex].Name)) {
                    // Only numbers and backspace pass, so the comma and minus are rejected in
                    // numeric columns. For example, "-5" cannot be typed there.
                    if (!char.IsNumber(e.KeyChar) & e.KeyChar != (char)Keys.Back) {
                        e.Handled = true;
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Masking with KeyCode strips the modifiers, so Shift+Enter and Ctrl+Enter are also sent
        /// to ProcessRightKey. ProcessRightKey still receives the full keyData, modifiers included.
        /// Every other key follows the base behavior.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) {
            Keys key = (keyData & Keys.KeyCode);

            if (key == Keys.Return) {
                // Enter is handled as the Right arrow key, moving to the next cell across instead
                // of down. The result of ProcessRightKey is returned as the handled flag.
                return ProcessRightKey(keyData);
            } else
                return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// The grid-level counterpart of ProcessDialogKey. KeyCode excludes modifiers here as well,
        /// so Enter with any modifier is routed the same way. Between the two overrides, Enter
        /// moves right whether it arrives through dialog-key processing or through the grid's own
        /// key handling.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                return ProcessRightKey(e.KeyData);

            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Disposes the components container only for an explicit dispose (disposing true). The
        /// base class dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases. The constructor calls this before
        /// SetupGrid.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
