using System;
 
namespace norralia
{
    
    partial class frm_message
    {
        #region Code
       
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_message));
            this.bbl_actions = new DevComponents.DotNetBar.BubbleBar();
            this.bubbleBarTab1 = new DevComponents.DotNetBar.BubbleBarTab(this.components);
            this.bbl_cancel = new DevComponents.DotNetBar.BubbleButton();
            this.bbl_ok = new DevComponents.DotNetBar.BubbleButton();
            this.rtx_text = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bbl_actions)).BeginInit();
            this.SuspendLayout();
            // 
            // bbl_actions
            // 
            this.bbl_actions.Alignment = DevComponents.DotNetBar.eBubbleButtonAlignment.Bottom;
            this.bbl_actions.AllowDrop = true;
            this.bbl_actions.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bbl_actions.AntiAlias = true;
            this.bbl_actions.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.bbl_actions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bbl_actions.ButtonBackAreaStyle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.bbl_actions.ButtonBackAreaStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bbl_actions.ButtonBackAreaStyle.BorderBottomWidth = 1;
            this.bbl_actions.ButtonBackAreaStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.bbl_actions.ButtonBackAreaStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bbl_actions.ButtonBackAreaStyle.BorderLeftWidth = 1;
            this.bbl_actions.ButtonBackAreaStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bbl_actions.ButtonBackAreaStyle.BorderRightWidth = 1;
            this.bbl_actions.ButtonBackAreaStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bbl_actions.ButtonBackAreaStyle.BorderTopWidth = 1;
            this.bbl_actions.ButtonBackAreaStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bbl_actions.ButtonBackAreaStyle.PaddingBottom = 3;
            this.bbl_actions.ButtonBackAreaStyle.PaddingLeft = 3;
            this.bbl_actions.ButtonBackAreaStyle.PaddingRight = 3;
            this.bbl_actions.ButtonBackAreaStyle.PaddingTop = 3;
            this.bbl_actions.ButtonBackgroundStretch = false;
            this.bbl_actions.ForeColor = System.Drawing.Color.Black;
            this.bbl_actions.ImageSizeLarge = new System.Drawing.Size(80, 80);
            this.bbl_actions.ImageSizeNormal = new System.Drawing.Size(40, 40);
            this.bbl_actions.Location = new System.Drawing.Point(79, 106);
            // 
            // 
            // 
            this.bbl_actions.MouseOverTabColors.BorderColor = System.Drawing.SystemColors.Highlight;
            this.bbl_actions.Name = "bbl_actions";
            this.bbl_actions.SelectedTab = this.bubbleBarTab1;
            // 
            // 
            // 
            this.bbl_actions.SelectedTabColors.BorderColor = System.Drawing.Color.Black;
            this.bbl_actions.Size = new System.Drawing.Size(259, 47);
            this.bbl_actions.TabIndex = 0;
            this.bbl_actions.Tabs.Add(this.bubbleBarTab1);
            this.bbl_actions.TabsVisible = false;
            this.bbl_actions.TooltipOutlineColor = System.Drawing.Color.RoyalBlue;
            // 
            // bubbleBarTab1
            // 
            this.bubbleBarTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.bubbleBarTab1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.bubbleBarTab1.Buttons.AddRange(new DevComponents.DotNetBar.BubbleButton[] {
            this.bbl_cancel,
            this.bbl_ok});
            this.bubbleBarTab1.DarkBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.bubbleBarTab1.LightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bubbleBarTab1.Name = "bubbleBarTab1";
            this.bubbleBarTab1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.bubbleBarTab1.Text = "bubbleBarTab1";
            this.bubbleBarTab1.TextColor = System.Drawing.Color.Black;
            // 
            // bbl_cancel
            // 
            this.bbl_cancel.Image = ((System.Drawing.Image)(resources.GetObject("bbl_cancel.Image")));
            this.bbl_cancel.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bbl_cancel.ImageLarge")));
            this.bbl_cancel.Name = "bbl_cancel";
            this.bbl_cancel.TooltipText = "انصراف";
            this.bbl_cancel.Visible = false;
            this.bbl_cancel.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bbl_cancel_Click);
            // 
            // bbl_ok
            // 
            this.bbl_ok.Image = ((System.Drawing.Image)(resources.GetObject("bbl_ok.Image")));
            this.bbl_ok.ImageLarge = ((System.Drawing.Image)(resources.GetObject("bbl_ok.ImageLarge")));
            this.bbl_ok.Name = "bbl_ok";
            this.bbl_ok.TooltipText = "تایید";
            this.bbl_ok.Visible = false;
            this.bbl_ok.Click += new DevComponents.DotNetBar.ClickEventHandler(this.bbl_ok_Click);
            // 
            // rtx_text
            // 
            this.rtx_text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.rtx_text.BackColor = System.Drawing.Color.AliceBlue;
            this.rtx_text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtx_text.ForeColor = System.Drawing.Color.MidnightBlue;
            this.rtx_text.Location = new System.Drawing.Point(2, 3);
            this.rtx_text.Name = "rtx_text";
            this.rtx_text.ReadOnly = true;
            this.rtx_text.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rtx_text.Size = new System.Drawing.Size(416, 95);
            this.rtx_text.TabIndex = 4;
            this.rtx_text.Text = "";
            // 
            // frm_message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BottomLeftCornerSize = 3;
            this.BottomRightCornerSize = 3;
            this.ClientSize = new System.Drawing.Size(421, 147);
            this.Controls.Add(this.rtx_text);
            this.Controls.Add(this.bbl_actions);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_message";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopLeftCornerSize = 3;
            this.TopRightCornerSize = 3;
            this.Load += new System.EventHandler(this.frm_message_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bbl_actions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion


        #region Controls
        private DevComponents.DotNetBar.BubbleBar bbl_actions;
        private DevComponents.DotNetBar.BubbleBarTab bubbleBarTab1;
        private DevComponents.DotNetBar.BubbleButton bbl_cancel;
        private DevComponents.DotNetBar.BubbleButton bbl_ok;
        private System.Windows.Forms.RichTextBox rtx_text;
        #endregion
    }
}
