namespace WindowsFormsApp1
{
    partial class Canvasform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.canvas = new System.Windows.Forms.Panel();
            this.controlpanel = new System.Windows.Forms.Panel();
            this.lblPer = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.btnAmt = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnCamera = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnOb = new System.Windows.Forms.Button();
            this.btnDraw = new System.Windows.Forms.Button();
            this.controlpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // canvas
            // 
            this.canvas.BackColor = System.Drawing.Color.Black;
            this.canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canvas.Location = new System.Drawing.Point(0, 0);
            this.canvas.Name = "canvas";
            this.canvas.Size = new System.Drawing.Size(1002, 562);
            this.canvas.TabIndex = 0;
            this.canvas.Paint += new System.Windows.Forms.PaintEventHandler(this.canvas_Paint);
            this.canvas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.canvas_MouseClick);
            this.canvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.canvas_MouseDown);
            this.canvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.canvas_MouseMove);
            this.canvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.canvas_MouseUp);
            // 
            // controlpanel
            // 
            this.controlpanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.controlpanel.Controls.Add(this.lblPer);
            this.controlpanel.Controls.Add(this.lblPercent);
            this.controlpanel.Controls.Add(this.btnAmt);
            this.controlpanel.Controls.Add(this.btnMove);
            this.controlpanel.Controls.Add(this.btnCamera);
            this.controlpanel.Controls.Add(this.btnDefault);
            this.controlpanel.Controls.Add(this.btnClear);
            this.controlpanel.Controls.Add(this.btnOb);
            this.controlpanel.Controls.Add(this.btnDraw);
            this.controlpanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlpanel.Location = new System.Drawing.Point(802, 0);
            this.controlpanel.Name = "controlpanel";
            this.controlpanel.Size = new System.Drawing.Size(200, 562);
            this.controlpanel.TabIndex = 1;
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPer.Location = new System.Drawing.Point(106, 332);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(35, 24);
            this.lblPer.TabIndex = 10;
            this.lblPer.Text = "0%";
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercent.Location = new System.Drawing.Point(20, 332);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(80, 24);
            this.lblPercent.TabIndex = 9;
            this.lblPercent.Text = "Percent:";
            // 
            // btnAmt
            // 
            this.btnAmt.Location = new System.Drawing.Point(20, 225);
            this.btnAmt.Name = "btnAmt";
            this.btnAmt.Size = new System.Drawing.Size(120, 36);
            this.btnAmt.TabIndex = 8;
            this.btnAmt.Text = "Check Cam";
            this.btnAmt.UseVisualStyleBackColor = true;
            this.btnAmt.Click += new System.EventHandler(this.btnAmt_Click);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(20, 182);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(120, 37);
            this.btnMove.TabIndex = 7;
            this.btnMove.Text = "Move Cameras";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnCamera
            // 
            this.btnCamera.Location = new System.Drawing.Point(20, 139);
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.Size = new System.Drawing.Size(120, 37);
            this.btnCamera.TabIndex = 6;
            this.btnCamera.Text = "Place Cameras";
            this.btnCamera.UseVisualStyleBackColor = true;
            this.btnCamera.Click += new System.EventHandler(this.btnCamera_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(20, 53);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(120, 37);
            this.btnDefault.TabIndex = 5;
            this.btnDefault.Text = "Default Draw";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(65, 514);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOb
            // 
            this.btnOb.Location = new System.Drawing.Point(20, 96);
            this.btnOb.Name = "btnOb";
            this.btnOb.Size = new System.Drawing.Size(120, 33);
            this.btnOb.TabIndex = 3;
            this.btnOb.Text = "Draw Obstacles";
            this.btnOb.UseVisualStyleBackColor = true;
            this.btnOb.Click += new System.EventHandler(this.btnOb_Click);
            // 
            // btnDraw
            // 
            this.btnDraw.Location = new System.Drawing.Point(20, 12);
            this.btnDraw.Name = "btnDraw";
            this.btnDraw.Size = new System.Drawing.Size(120, 35);
            this.btnDraw.TabIndex = 2;
            this.btnDraw.Text = "Draw walls";
            this.btnDraw.UseVisualStyleBackColor = true;
            this.btnDraw.Click += new System.EventHandler(this.btnDraw_Click);
            // 
            // Canvasform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 562);
            this.Controls.Add(this.controlpanel);
            this.Controls.Add(this.canvas);
            this.Name = "Canvasform";
            this.ShowIcon = false;
            this.Text = "Security Camera Positioning";
            this.controlpanel.ResumeLayout(false);
            this.controlpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel canvas;
        private System.Windows.Forms.Panel controlpanel;
        private System.Windows.Forms.Button btnDraw;
        private System.Windows.Forms.Button btnOb;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnCamera;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Button btnAmt;
        private System.Windows.Forms.Label lblPer;
        private System.Windows.Forms.Label lblPercent;
    }
}
