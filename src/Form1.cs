/*
 * Builds a short text figure from an '8', a row of repeated shaft characters and a tip character,
 * shows it in a label and can copy it to the clipboard. The list PP is the shared state: a tip
 * change edits only its last element, while a shaft length or shape change rebuilds it from all
 * three spinners. Another spinner sets the label's font size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PPCreator
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        private Label PPResult;
        private NumericUpDown ShaftLength;
        private NumericUpDown ShaftShape;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label6;
        private Label label7;
        private NumericUpDown TipShape;
        private Label label9;
        private Label label10;
        private NumericUpDown Scale;
        private Label label3;
        private Button button1;

        /// <summary>
        /// Kept in the order '8', shafts, tip; its starting text "8==D" matches the default spinner
        /// values.
        /// </summary>
        private List<char> PP = new List<char>(); // PP is a list of chars that holds the PP structure

        /// <summary>
        /// Indexed by the TipShape value minus one; its five entries fit that spinner's range of 1
        /// to 5, as the four shafts fit ShaftShape's 1 to 4.
        /// </summary>
        private char[] tips = new char[] { 'D', '>', ')', '}', ']' };  // Tips array
        private char[] shafts = new char[] { '=', '-', '|', '~' };      // Shafts array

        public Form1()
        {
            // Initialize components
            InitializeComponent();

            // Parse the initial PP string into a list of chars
            PP = PPResult.Text.ToList();
            // Replaces the designer font size of 25 with Scale's starting value of 20.
            PPResult.Font = new Font(PPResult.Font.FontFamily, Convert.ToInt32(Scale.Value));
        }

        private void TipShape_ValueChanged(object sender, EventArgs e)
        {
            // Remove the last char (tip) and replace it with the new tip shape value
            PP.RemoveAt(PP.Count - 1);  // Remove the last char in PP
            // This relies on the tip always being the last element, so the shafts stay untouched.
            PP.Add(tips[Convert.ToInt32(TipShape.Value) - 1]);  // Add the new tip shape as a char

            // Update the PPResult label by converting the List<char> into a string
            PPResult.Text = new string(PP.ToArray());
        }

        private void ShaftLength_ValueChanged(object sender, EventArgs e)
        {
            // Reset the PP list
            PP.Clear();

            // Add '8' and the tip shape char at the start of PP
            PP.Add('8');
            PP.Add(tips[Convert.ToInt32(TipShape.Value) - 1]);

            // Add the specified number of shafts between '8' and the tip shape
            for (int i = 0; i < Convert.ToInt32(Math.Round(ShaftLength.Value, 0)); i++)
            {
                // Inserting at i + 1 puts each shaft after the '8' and before the tip; length 3,
                // shaft shape 2 and tip shape 1 give "8---D".
                PP.Insert(i + 1, shafts[Convert.ToInt32(ShaftShape.Value) - 1]);
            }

            // Update the PPResult label by converting the List<char> into a string
            PPResult.Text = new string(PP.ToArray());
        }

        /// <summary>
        /// Same rebuild as ShaftLength_ValueChanged, so a change to one must be made in both.
        /// </summary>
        private void ShaftShape_ValueChanged(object sender, EventArgs e)
        {
            // Reset the PP list
            PP.Clear();

            // Add '8' and the tip shape char at the start of PP
            PP.Add('8');
            PP.Add(tips[Convert.ToInt32(TipShape.Value) - 1]);

            // Add the specified number of shafts between '8' and the tip shape
            for (int i = 0; i < Convert.ToInt32(Math.Round(ShaftLength.Value, 0)); i++)
            {
                PP.Insert(i + 1, shafts[Convert.ToInt32(ShaftShape.Value) - 1]);
            }

            // Update the PPResult label by converting the List<char> into a string
            PPResult.Text = new string(PP.ToArray());
        }

        private void Scale_ValueChanged(object sender, EventArgs e)
        {
            PPResult.Font = new Font(PPResult.Font.FontFamily, Convert.ToInt32(Scale.Value));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(PPResult.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each spinner's starting Value is set before its ValueChanged handler is attached, so
        /// those assignments run no handler.
        /// </summary>
        private void InitializeComponent()
        {
            PPResult = new Label();
            ShaftLength = new NumericUpDown();
            ShaftShape = new NumericUpDown();
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            label6 = new Label();
            label7 = new Label();
            TipShape = new NumericUpDown();
            label9 = new Label();
            label10 = new Label();
            Scale = new NumericUpDown();
            label3 = new Label();
            button1 = new Button();
            ((ISupportInitialize)ShaftLength).BeginInit();
            ((ISupportInitialize)ShaftShape).BeginInit();
            ((ISupportInitialize)TipShape).BeginInit();
            ((ISupportInitialize)Scale).BeginInit();
            SuspendLayout();
            // 
            // PPResult
            // 
            PPResult.Font = new Font("Microsoft Sans Serif", 25.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PPResult.ForeColor = Color.FromArgb(0, 46, 173);
            PPResult.Location = new Point(2, 130);
            PPResult.Name = "PPResult";
            PPResult.Size = new Size(272, 45);
            PPResult.TabIndex = 0;
            PPResult.Text = "8==D";
            // 
            // ShaftLength
            // 
            ShaftLength.BackColor = Color.FromArgb(255, 192, 128);
            ShaftLength.Font = new Font("Microsoft Sans Serif", 25.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShaftLength.ForeColor = Color.FromArgb(0, 46, 173);
            ShaftLength.Location = new Point(350, 123);
            ShaftLength.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            ShaftLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            ShaftLength.Name = "ShaftLength";
            ShaftLength.Size = new Size(64, 45);
            ShaftLength.TabIndex = 1;
            ShaftLength.Value = new decimal(new int[] { 2, 0, 0, 0 });
            ShaftLength.ValueChanged += ShaftLength_ValueChanged;
            // 
            // ShaftShape
            // 
            ShaftShape.BackColor = Color.FromArgb(255, 192, 128);
            ShaftShape.Font = new Font("Microsoft Sans Serif", 25.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShaftShape.ForeColor = Color.FromArgb(0, 46, 173);
            ShaftShape.Location = new Point(438, 123);
            ShaftShape.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            ShaftShape.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            ShaftShape.Name = "ShaftShape";
            ShaftShape.Size = new Size(43, 45);
            ShaftShape.TabIndex = 2;
            ShaftShape.Value = new decimal(new int[] { 1, 0, 0, 0 });
            ShaftShape.ValueChanged += ShaftShape_ValueChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(0, 46, 173);
            label1.Location = new Point(432, 103);
            label1.Name = "label1";
            label1.Size = new Size(49, 17);
            label1.TabIndex = 3;
            label1.Text = "Shape";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(0, 46, 173);
            label2.Location = new Point(347, 103);
            label2.Name = "label2";
            label2.Size = new Size(52, 17);
            label2.TabIndex = 4;
            label2.Text = "Length";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(0, 46, 173);
            label4.Location = new Point(280, 123);
            label4.Name = "label4";
            label4.Size = new Size(64, 25);
            label4.TabIndex = 8;
            label4.Text = "Shaft:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.FromArgb(0, 46, 173);
            label6.Location = new Point(298, 35);
            label6.Name = "label6";
            label6.Size = new Size(46, 25);
            label6.TabIndex = 15;
            label6.Text = "Tip:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.FromArgb(0, 46, 173);
            label7.Location = new Point(347, 15);
            label7.Name = "label7";
            label7.Size = new Size(49, 17);
            label7.TabIndex = 14;
            label7.Text = "Shape";
            // 
            // TipShape
            // 
            TipShape.BackColor = Color.FromArgb(255, 192, 128);
            TipShape.Font = new Font("Microsoft Sans Serif", 25.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TipShape.ForeColor = Color.FromArgb(0, 46, 173);
            TipShape.Location = new Point(350, 35);
            TipShape.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            TipShape.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            TipShape.Name = "TipShape";
            TipShape.Size = new Size(43, 45);
            TipShape.TabIndex = 11;
            TipShape.Value = new decimal(new int[] { 1, 0, 0, 0 });
            TipShape.ValueChanged += TipShape_ValueChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.FromArgb(0, 46, 173);
            label9.Location = new Point(285, 211);
            label9.Name = "label9";
            label9.Size = new Size(59, 25);
            label9.TabIndex = 20;
            label9.Text = "Misc:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.FromArgb(0, 46, 173);
            label10.Location = new Point(350, 191);
            label10.Name = "label10";
            label10.Size = new Size(43, 17);
            label10.TabIndex = 19;
            label10.Text = "Scale";
            // 
            // Scale
            // 
            Scale.BackColor = Color.FromArgb(255, 192, 128);
            Scale.Font = new Font("Microsoft Sans Serif", 25.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Scale.ForeColor = Color.FromArgb(0, 46, 173);
            Scale.Location = new Point(350, 211);
            Scale.Maximum = new decimal(new int[] { 26, 0, 0, 0 });
            Scale.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            Scale.Name = "Scale";
            Scale.Size = new Size(64, 45);
            Scale.TabIndex = 18;
            Scale.Value = new decimal(new int[] { 20, 0, 0, 0 });
            Scale.ValueChanged += Scale_ValueChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 35F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(0, 46, 173);
            label3.Location = new Point(12, 9);
            label3.Name = "label3";
            label3.Size = new Size(254, 54);
            label3.TabIndex = 23;
            label3.Text = "PP Creator";
            // 
            // button1
            // 
            button1.BackColor = Color.FromArgb(255, 192, 128);
            button1.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button1.ForeColor = Color.FromArgb(0, 46, 173);
            button1.Location = new Point(9, 211);
            button1.Name = "button1";
            button1.Size = new Size(176, 71);
            button1.TabIndex = 24;
            button1.Text = "Copy";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(251, 228, 176);
            ClientSize = new Size(534, 311);
            Controls.Add(button1);
            Controls.Add(label3);
            Controls.Add(label9);
            Controls.Add(label10);
            Controls.Add(Scale);
            Controls.Add(label6);
            Controls.Add(label7);
            Controls.Add(TipShape);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(ShaftShape);
            Controls.Add(ShaftLength);
            Controls.Add(PPResult);
            Name = "Form1";
            Text = "Form1";
            ((ISupportInitialize)ShaftLength).EndInit();
            ((ISupportInitialize)ShaftShape).EndInit();
            ((ISupportInitialize)TipShape).EndInit();
            ((ISupportInitialize)Scale).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
