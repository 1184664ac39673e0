namespace Shogi3
{
    partial class CL主画面
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CL主画面));
            this.釦帯枠 = new System.Windows.Forms.ToolStripContainer();
            this.状態帯 = new System.Windows.Forms.StatusStrip();
            this.作品位置札 = new System.Windows.Forms.ToolStripStatusLabel();
            this.描画板 = new System.Windows.Forms.Panel();
            this.副タイトル札 = new System.Windows.Forms.Label();
            this.タイトル札 = new System.Windows.Forms.Label();
            this.描画域 = new System.Windows.Forms.PictureBox();
            this.釦帯 = new System.Windows.Forms.ToolStrip();
            this.開く釦 = new System.Windows.Forms.ToolStripButton();
            this.貼る釦 = new System.Windows.Forms.ToolStripButton();
            this.出力釦 = new System.Windows.Forms.ToolStripButton();
            this.切取釦 = new System.Windows.Forms.ToolStripButton();
            this.釦帯区切線１ = new System.Windows.Forms.ToolStripSeparator();
            this.前移釦 = new System.Windows.Forms.ToolStripButton();
            this.次移釦 = new System.Windows.Forms.ToolStripButton();
            this.釦帯区切線２ = new System.Windows.Forms.ToolStripSeparator();
            this.修正釦 = new System.Windows.Forms.ToolStripButton();
            this.仕様設定釦 = new System.Windows.Forms.ToolStripButton();
            this.字母設定釦 = new System.Windows.Forms.ToolStripDropDownButton();
            this.駒面字母項 = new System.Windows.Forms.ToolStripMenuItem();
            this.タイトル字母項 = new System.Windows.Forms.ToolStripMenuItem();
            this.筋段字母項 = new System.Windows.Forms.ToolStripMenuItem();
            this.行間設定釦 = new System.Windows.Forms.ToolStripButton();
            this.微調整釦 = new System.Windows.Forms.ToolStripButton();
            this.その他釦 = new System.Windows.Forms.ToolStripButton();
            this.開く小窓 = new System.Windows.Forms.OpenFileDialog();
            this.保存小窓 = new System.Windows.Forms.SaveFileDialog();
            this.字母小窓 = new System.Windows.Forms.FontDialog();
            this.釦帯枠.BottomToolStripPanel.SuspendLayout();
            this.釦帯枠.ContentPanel.SuspendLayout();
            this.釦帯枠.TopToolStripPanel.SuspendLayout();
            this.釦帯枠.SuspendLayout();
            this.状態帯.SuspendLayout();
            this.描画板.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.描画域)).BeginInit();
            this.釦帯.SuspendLayout();
            this.SuspendLayout();
            // 
            // 釦帯枠
            // 
            this.釦帯枠.BottomToolStripPanel.Controls.Add(this.状態帯);
            this.釦帯枠.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.釦帯枠.ContentPanel.Controls.Add(this.描画板);
            this.釦帯枠.ContentPanel.Margin = new System.Windows.Forms.Padding(2);
            this.釦帯枠.ContentPanel.Size = new System.Drawing.Size(344, 334);
            this.釦帯枠.Dock = System.Windows.Forms.DockStyle.Fill;
            this.釦帯枠.LeftToolStripPanelVisible = false;
            this.釦帯枠.Location = new System.Drawing.Point(0, 0);
            this.釦帯枠.Margin = new System.Windows.Forms.Padding(2);
            this.釦帯枠.Name = "釦帯枠";
            this.釦帯枠.RightToolStripPanelVisible = false;
            this.釦帯枠.Size = new System.Drawing.Size(344, 382);
            this.釦帯枠.TabIndex = 1;
            this.釦帯枠.Text = "toolStripContainer1";
            this.釦帯枠.TopToolStripPanel.Controls.Add(this.釦帯);
            // 
            // 状態帯
            // 
            this.状態帯.Dock = System.Windows.Forms.DockStyle.None;
            this.状態帯.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.状態帯.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.作品位置札});
            this.状態帯.Location = new System.Drawing.Point(0, 0);
            this.状態帯.Name = "状態帯";
            this.状態帯.Size = new System.Drawing.Size(344, 23);
            this.状態帯.SizingGrip = false;
            this.状態帯.TabIndex = 0;
            // 
            // 作品位置札
            // 
            this.作品位置札.BackColor = System.Drawing.Color.Transparent;
            this.作品位置札.Name = "作品位置札";
            this.作品位置札.Size = new System.Drawing.Size(87, 18);
            this.作品位置札.Text = "作品位置：0/0";
            // 
            // 描画板
            // 
            this.描画板.AutoScroll = true;
            this.描画板.Controls.Add(this.副タイトル札);
            this.描画板.Controls.Add(this.タイトル札);
            this.描画板.Controls.Add(this.描画域);
            this.描画板.Location = new System.Drawing.Point(0, 0);
            this.描画板.Name = "描画板";
            this.描画板.Size = new System.Drawing.Size(341, 331);
            this.描画板.TabIndex = 2;
            this.描画板.Scroll += new System.Windows.Forms.ScrollEventHandler(this.描画板_Scroll);
            // 
            // 副タイトル札
            // 
            this.副タイトル札.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.副タイトル札.AutoSize = true;
            this.副タイトル札.BackColor = System.Drawing.Color.Transparent;
            this.副タイトル札.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.副タイトル札.ForeColor = System.Drawing.Color.DarkGreen;
            this.副タイトル札.Location = new System.Drawing.Point(34, 176);
            this.副タイトル札.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.副タイトル札.Name = "副タイトル札";
            this.副タイトル札.Size = new System.Drawing.Size(235, 24);
            this.副タイトル札.TabIndex = 2;
            this.副タイトル札.Text = "拡張将棋盤画像作成";
            this.副タイトル札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // タイトル札
            // 
            this.タイトル札.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.タイトル札.AutoSize = true;
            this.タイトル札.BackColor = System.Drawing.Color.Transparent;
            this.タイトル札.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 36F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.タイトル札.ForeColor = System.Drawing.Color.DarkGreen;
            this.タイトル札.Location = new System.Drawing.Point(72, 116);
            this.タイトル札.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.タイトル札.Name = "タイトル札";
            this.タイトル札.Size = new System.Drawing.Size(157, 48);
            this.タイトル札.TabIndex = 1;
            this.タイトル札.Text = "Shogi3";
            this.タイトル札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 描画域
            // 
            this.描画域.BackColor = System.Drawing.Color.Transparent;
            this.描画域.Location = new System.Drawing.Point(0, 0);
            this.描画域.Margin = new System.Windows.Forms.Padding(2);
            this.描画域.Name = "描画域";
            this.描画域.Size = new System.Drawing.Size(341, 331);
            this.描画域.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.描画域.TabIndex = 0;
            this.描画域.TabStop = false;
            // 
            // 釦帯
            // 
            this.釦帯.Dock = System.Windows.Forms.DockStyle.None;
            this.釦帯.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.釦帯.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.釦帯.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開く釦,
            this.貼る釦,
            this.出力釦,
            this.切取釦,
            this.釦帯区切線１,
            this.前移釦,
            this.次移釦,
            this.釦帯区切線２,
            this.修正釦,
            this.仕様設定釦,
            this.字母設定釦,
            this.行間設定釦,
            this.微調整釦,
            this.その他釦});
            this.釦帯.Location = new System.Drawing.Point(0, 0);
            this.釦帯.Name = "釦帯";
            this.釦帯.Size = new System.Drawing.Size(344, 25);
            this.釦帯.Stretch = true;
            this.釦帯.TabIndex = 0;
            // 
            // 開く釦
            // 
            this.開く釦.BackColor = System.Drawing.Color.Transparent;
            this.開く釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.開く釦.Image = ((System.Drawing.Image)(resources.GetObject("開く釦.Image")));
            this.開く釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.開く釦.Name = "開く釦";
            this.開く釦.Size = new System.Drawing.Size(24, 22);
            this.開く釦.Text = "開";
            this.開く釦.ToolTipText = "作品ファイルから作品のデータを取得";
            this.開く釦.Click += new System.EventHandler(this.開く釦_Click);
            // 
            // 貼る釦
            // 
            this.貼る釦.BackColor = System.Drawing.Color.Transparent;
            this.貼る釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.貼る釦.Image = ((System.Drawing.Image)(resources.GetObject("貼る釦.Image")));
            this.貼る釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.貼る釦.Name = "貼る釦";
            this.貼る釦.Size = new System.Drawing.Size(24, 22);
            this.貼る釦.Text = "貼";
            this.貼る釦.ToolTipText = "クリップボードから作品のデータを取得";
            this.貼る釦.Click += new System.EventHandler(this.貼る釦_Click);
            // 
            // 出力釦
            // 
            this.出力釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.出力釦.Image = ((System.Drawing.Image)(resources.GetObject("出力釦.Image")));
            this.出力釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.出力釦.Name = "出力釦";
            this.出力釦.Size = new System.Drawing.Size(24, 22);
            this.出力釦.Text = "出";
            this.出力釦.ToolTipText = "画像データを出力";
            this.出力釦.Click += new System.EventHandler(this.保存釦_Click);
            // 
            // 切取釦
            // 
            this.切取釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.切取釦.Image = ((System.Drawing.Image)(resources.GetObject("切取釦.Image")));
            this.切取釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.切取釦.Name = "切取釦";
            this.切取釦.Size = new System.Drawing.Size(24, 22);
            this.切取釦.Text = "切";
            this.切取釦.ToolTipText = "作品の切取り画像を出力";
            this.切取釦.Click += new System.EventHandler(this.切取り釦_Click);
            // 
            // 釦帯区切線１
            // 
            this.釦帯区切線１.Name = "釦帯区切線１";
            this.釦帯区切線１.Size = new System.Drawing.Size(6, 25);
            // 
            // 前移釦
            // 
            this.前移釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.前移釦.Image = ((System.Drawing.Image)(resources.GetObject("前移釦.Image")));
            this.前移釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.前移釦.Name = "前移釦";
            this.前移釦.Size = new System.Drawing.Size(24, 22);
            this.前移釦.Text = "前";
            this.前移釦.ToolTipText = "前の作品に戻る";
            this.前移釦.Click += new System.EventHandler(this.前移釦_Click);
            // 
            // 次移釦
            // 
            this.次移釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.次移釦.Image = ((System.Drawing.Image)(resources.GetObject("次移釦.Image")));
            this.次移釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.次移釦.Name = "次移釦";
            this.次移釦.Size = new System.Drawing.Size(24, 22);
            this.次移釦.Text = "次";
            this.次移釦.ToolTipText = "次の作品に進む";
            this.次移釦.Click += new System.EventHandler(this.次移釦_Click);
            // 
            // 釦帯区切線２
            // 
            this.釦帯区切線２.Name = "釦帯区切線２";
            this.釦帯区切線２.Size = new System.Drawing.Size(6, 25);
            // 
            // 修正釦
            // 
            this.修正釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.修正釦.Image = ((System.Drawing.Image)(resources.GetObject("修正釦.Image")));
            this.修正釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.修正釦.Name = "修正釦";
            this.修正釦.Size = new System.Drawing.Size(24, 22);
            this.修正釦.Text = "修";
            this.修正釦.ToolTipText = "テキスト、注釈の修正";
            this.修正釦.Click += new System.EventHandler(this.修正釦_Click);
            // 
            // 仕様設定釦
            // 
            this.仕様設定釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.仕様設定釦.Image = ((System.Drawing.Image)(resources.GetObject("仕様設定釦.Image")));
            this.仕様設定釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.仕様設定釦.Name = "仕様設定釦";
            this.仕様設定釦.Size = new System.Drawing.Size(24, 22);
            this.仕様設定釦.Text = "様";
            this.仕様設定釦.ToolTipText = "作品単位の表示仕様を設定・変更";
            this.仕様設定釦.Click += new System.EventHandler(this.仕様設定釦_Click);
            // 
            // 字母設定釦
            // 
            this.字母設定釦.BackColor = System.Drawing.Color.Transparent;
            this.字母設定釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.字母設定釦.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.駒面字母項,
            this.タイトル字母項,
            this.筋段字母項});
            this.字母設定釦.Image = ((System.Drawing.Image)(resources.GetObject("字母設定釦.Image")));
            this.字母設定釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.字母設定釦.Name = "字母設定釦";
            this.字母設定釦.ShowDropDownArrow = false;
            this.字母設定釦.Size = new System.Drawing.Size(24, 22);
            this.字母設定釦.Text = "字";
            this.字母設定釦.ToolTipText = "フォントを設定・変更";
            // 
            // 駒面字母項
            // 
            this.駒面字母項.Name = "駒面字母項";
            this.駒面字母項.Size = new System.Drawing.Size(184, 22);
            this.駒面字母項.Text = "駒面フォント...";
            this.駒面字母項.Click += new System.EventHandler(this.駒面字母項_Click);
            // 
            // タイトル字母項
            // 
            this.タイトル字母項.Name = "タイトル字母項";
            this.タイトル字母項.Size = new System.Drawing.Size(184, 22);
            this.タイトル字母項.Text = "タイトルフォント...";
            this.タイトル字母項.Click += new System.EventHandler(this.タイトル字母項_Click);
            // 
            // 筋段字母項
            // 
            this.筋段字母項.Name = "筋段字母項";
            this.筋段字母項.Size = new System.Drawing.Size(184, 22);
            this.筋段字母項.Text = "筋・段フォント...";
            this.筋段字母項.Click += new System.EventHandler(this.筋段字母項_Click);
            // 
            // 行間設定釦
            // 
            this.行間設定釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.行間設定釦.Image = ((System.Drawing.Image)(resources.GetObject("行間設定釦.Image")));
            this.行間設定釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.行間設定釦.Name = "行間設定釦";
            this.行間設定釦.Size = new System.Drawing.Size(24, 22);
            this.行間設定釦.Text = "間";
            this.行間設定釦.ToolTipText = "行間等を設定・変更";
            this.行間設定釦.Click += new System.EventHandler(this.行間設定釦_Click);
            // 
            // 微調整釦
            // 
            this.微調整釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.微調整釦.Image = ((System.Drawing.Image)(resources.GetObject("微調整釦.Image")));
            this.微調整釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.微調整釦.Name = "微調整釦";
            this.微調整釦.Size = new System.Drawing.Size(24, 22);
            this.微調整釦.Text = "整";
            this.微調整釦.ToolTipText = "表示を微調整";
            this.微調整釦.Click += new System.EventHandler(this.微調整釦_Click);
            // 
            // その他釦
            // 
            this.その他釦.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.その他釦.Image = ((System.Drawing.Image)(resources.GetObject("その他釦.Image")));
            this.その他釦.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.その他釦.Name = "その他釦";
            this.その他釦.Size = new System.Drawing.Size(24, 22);
            this.その他釦.Text = "他";
            this.その他釦.ToolTipText = "その他の項目を設定・変更";
            this.その他釦.Click += new System.EventHandler(this.その他釦_Click);
            // 
            // CL主画面
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GreenYellow;
            this.ClientSize = new System.Drawing.Size(344, 382);
            this.Controls.Add(this.釦帯枠);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "CL主画面";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Shogi3 x.xx Copyright Taro Example 2016-2017";
            this.ResizeEnd += new System.EventHandler(this.CL主画面_ResizeEnd);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CL主画面_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CL主画面_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CL主画面_KeyDown);
            this.釦帯枠.BottomToolStripPanel.ResumeLayout(false);
            this.釦帯枠.BottomToolStripPanel.PerformLayout();
            this.釦帯枠.ContentPanel.ResumeLayout(false);
            this.釦帯枠.TopToolStripPanel.ResumeLayout(false);
            this.釦帯枠.TopToolStripPanel.PerformLayout();
            this.釦帯枠.ResumeLayout(false);
            this.釦帯枠.PerformLayout();
            this.状態帯.ResumeLayout(false);
            this.状態帯.PerformLayout();
            this.描画板.ResumeLayout(false);
            this.描画板.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.描画域)).EndInit();
            this.釦帯.ResumeLayout(false);
            this.釦帯.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStripContainer 釦帯枠;
        private System.Windows.Forms.StatusStrip 状態帯;
        private System.Windows.Forms.ToolStripStatusLabel 作品位置札;
        private System.Windows.Forms.Panel 描画板;
        private System.Windows.Forms.Label タイトル札;
        private System.Windows.Forms.PictureBox 描画域;
        private System.Windows.Forms.ToolStrip 釦帯;
        private System.Windows.Forms.ToolStripButton 開く釦;
        private System.Windows.Forms.ToolStripButton 貼る釦;
        private System.Windows.Forms.ToolStripButton 出力釦;
        private System.Windows.Forms.ToolStripButton 切取釦;
        private System.Windows.Forms.ToolStripSeparator 釦帯区切線１;
        private System.Windows.Forms.ToolStripButton 前移釦;
        private System.Windows.Forms.ToolStripButton 次移釦;
        private System.Windows.Forms.ToolStripSeparator 釦帯区切線２;
        private System.Windows.Forms.ToolStripButton 仕様設定釦;
        private System.Windows.Forms.ToolStripDropDownButton 字母設定釦;
        private System.Windows.Forms.ToolStripMenuItem 駒面字母項;
        private System.Windows.Forms.ToolStripMenuItem タイトル字母項;
        private System.Windows.Forms.ToolStripMenuItem 筋段字母項;
        private System.Windows.Forms.ToolStripButton 行間設定釦;
        private System.Windows.Forms.ToolStripButton 微調整釦;
        private System.Windows.Forms.OpenFileDialog 開く小窓;
        private System.Windows.Forms.SaveFileDialog 保存小窓;
        private System.Windows.Forms.FontDialog 字母小窓;
        private System.Windows.Forms.Label 副タイトル札;
        private System.Windows.Forms.ToolStripButton その他釦;
        private System.Windows.Forms.ToolStripButton 修正釦;
    }
}
