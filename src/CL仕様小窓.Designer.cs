namespace Shogi3
{
	partial class CL仕様小窓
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

		private void InitializeComponent()
		{
			this.仕様小窓格 = new System.Windows.Forms.TableLayoutPanel();
			this.タイトル表示有無札 = new System.Windows.Forms.Label();
			this.ル条手表有無札 = new System.Windows.Forms.Label();
			this.タイトル表示有無囲 = new System.Windows.Forms.GroupBox();
			this.タイトル表示無肢 = new System.Windows.Forms.RadioButton();
			this.タイトル表示有肢 = new System.Windows.Forms.RadioButton();
			this.ル条手表有無囲 = new System.Windows.Forms.GroupBox();
			this.ルール表示無肢 = new System.Windows.Forms.RadioButton();
			this.ルール表示有肢 = new System.Windows.Forms.RadioButton();
			this.攻持表有無札 = new System.Windows.Forms.Label();
			this.攻持表有無囲 = new System.Windows.Forms.GroupBox();
			this.攻方持駒表示無肢 = new System.Windows.Forms.RadioButton();
			this.攻方持駒表示有肢 = new System.Windows.Forms.RadioButton();
			this.攻持表パ札 = new System.Windows.Forms.Label();
			this.攻持表パ囲 = new System.Windows.Forms.GroupBox();
			this.攻方持駒表示駒駒駒肢 = new System.Windows.Forms.RadioButton();
			this.攻方持駒表示駒駒肢 = new System.Windows.Forms.RadioButton();
			this.攻方持駒表示駒ｎ肢 = new System.Windows.Forms.RadioButton();
			this.受持表位置札 = new System.Windows.Forms.Label();
			this.受持表位置囲 = new System.Windows.Forms.GroupBox();
			this.受方持駒表示攻方持駒下肢 = new System.Windows.Forms.RadioButton();
			this.受方持駒表示盤面上肢 = new System.Windows.Forms.RadioButton();
			this.受方持駒表示しない肢 = new System.Windows.Forms.RadioButton();
			this.受持表パ札 = new System.Windows.Forms.Label();
			this.受持表パ囲 = new System.Windows.Forms.GroupBox();
			this.受方持駒表示駒駒駒肢 = new System.Windows.Forms.RadioButton();
			this.受方持駒表示駒駒肢 = new System.Windows.Forms.RadioButton();
			this.受方持駒表示駒ｎ肢 = new System.Windows.Forms.RadioButton();
			this.注釈表示有無札 = new System.Windows.Forms.Label();
			this.注釈表示有無囲 = new System.Windows.Forms.GroupBox();
			this.注釈表示無肢 = new System.Windows.Forms.RadioButton();
			this.注釈表示有肢 = new System.Windows.Forms.RadioButton();
			this.筋段字表有無札 = new System.Windows.Forms.Label();
			this.筋段字表有無格 = new System.Windows.Forms.TableLayoutPanel();
			this.段字表有無囲 = new System.Windows.Forms.GroupBox();
			this.段字表示無肢 = new System.Windows.Forms.RadioButton();
			this.段字表示有肢 = new System.Windows.Forms.RadioButton();
			this.段字表有無札 = new System.Windows.Forms.Label();
			this.筋字表有無囲 = new System.Windows.Forms.GroupBox();
			this.筋字表示無肢 = new System.Windows.Forms.RadioButton();
			this.筋字表示有肢 = new System.Windows.Forms.RadioButton();
			this.筋字表有無札 = new System.Windows.Forms.Label();
			this.筋段開始数字札 = new System.Windows.Forms.Label();
			this.筋段開始数字囲 = new System.Windows.Forms.TableLayoutPanel();
			this.段開始数字値 = new System.Windows.Forms.NumericUpDown();
			this.筋開始数字値 = new System.Windows.Forms.NumericUpDown();
			this.段開始数字札 = new System.Windows.Forms.Label();
			this.筋開始数字札 = new System.Windows.Forms.Label();
			this.盤面表示範囲札 = new System.Windows.Forms.Label();
			this.盤面表示範囲格 = new System.Windows.Forms.TableLayoutPanel();
			this.盤面表示範囲筋札 = new System.Windows.Forms.Label();
			this.盤面表示範囲段札 = new System.Windows.Forms.Label();
			this.全体札 = new System.Windows.Forms.Label();
			this.筋数 = new System.Windows.Forms.Label();
			this.段数 = new System.Windows.Forms.Label();
			this.開始札 = new System.Windows.Forms.Label();
			this.開始筋値 = new System.Windows.Forms.NumericUpDown();
			this.終了札 = new System.Windows.Forms.Label();
			this.開始段値 = new System.Windows.Forms.NumericUpDown();
			this.終了筋値 = new System.Windows.Forms.NumericUpDown();
			this.終了段値 = new System.Windows.Forms.NumericUpDown();
			this.盤面外枠線巾札 = new System.Windows.Forms.Label();
			this.盤面外枠線巾囲 = new System.Windows.Forms.GroupBox();
			this.盤面外枠線巾3肢 = new System.Windows.Forms.RadioButton();
			this.盤面外枠線巾2肢 = new System.Windows.Forms.RadioButton();
			this.釦板 = new System.Windows.Forms.Panel();
			this.適用釦 = new System.Windows.Forms.Button();
			this.保存釦 = new System.Windows.Forms.Button();
			this.閉る釦 = new System.Windows.Forms.Button();
			this.仕様小窓格.SuspendLayout();
			this.タイトル表示有無囲.SuspendLayout();
			this.ル条手表有無囲.SuspendLayout();
			this.攻持表有無囲.SuspendLayout();
			this.攻持表パ囲.SuspendLayout();
			this.受持表位置囲.SuspendLayout();
			this.受持表パ囲.SuspendLayout();
			this.注釈表示有無囲.SuspendLayout();
			this.筋段字表有無格.SuspendLayout();
			this.段字表有無囲.SuspendLayout();
			this.筋字表有無囲.SuspendLayout();
			this.筋段開始数字囲.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.段開始数字値)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.筋開始数字値)).BeginInit();
			this.盤面表示範囲格.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.開始筋値)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.開始段値)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.終了筋値)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.終了段値)).BeginInit();
			this.盤面外枠線巾囲.SuspendLayout();
			this.釦板.SuspendLayout();
			this.SuspendLayout();
			// 
			// 仕様小窓格
			// 
			this.仕様小窓格.ColumnCount = 4;
			this.仕様小窓格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.仕様小窓格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
			this.仕様小窓格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67F));
			this.仕様小窓格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.仕様小窓格.Controls.Add(this.タイトル表示有無札, 1, 1);
			this.仕様小窓格.Controls.Add(this.ル条手表有無札, 1, 2);
			this.仕様小窓格.Controls.Add(this.タイトル表示有無囲, 2, 1);
			this.仕様小窓格.Controls.Add(this.ル条手表有無囲, 2, 2);
			this.仕様小窓格.Controls.Add(this.攻持表有無札, 1, 3);
			this.仕様小窓格.Controls.Add(this.攻持表有無囲, 2, 3);
			this.仕様小窓格.Controls.Add(this.攻持表パ札, 1, 4);
			this.仕様小窓格.Controls.Add(this.攻持表パ囲, 2, 4);
			this.仕様小窓格.Controls.Add(this.受持表位置札, 1, 5);
			this.仕様小窓格.Controls.Add(this.受持表位置囲, 2, 5);
			this.仕様小窓格.Controls.Add(this.受持表パ札, 1, 6);
			this.仕様小窓格.Controls.Add(this.受持表パ囲, 2, 6);
			this.仕様小窓格.Controls.Add(this.注釈表示有無札, 1, 7);
			this.仕様小窓格.Controls.Add(this.注釈表示有無囲, 2, 7);
			this.仕様小窓格.Controls.Add(this.筋段字表有無札, 1, 8);
			this.仕様小窓格.Controls.Add(this.筋段字表有無格, 2, 8);
			this.仕様小窓格.Controls.Add(this.筋段開始数字札, 1, 9);
			this.仕様小窓格.Controls.Add(this.筋段開始数字囲, 2, 9);
			this.仕様小窓格.Controls.Add(this.盤面表示範囲札, 1, 10);
			this.仕様小窓格.Controls.Add(this.盤面表示範囲格, 2, 10);
			this.仕様小窓格.Controls.Add(this.盤面外枠線巾札, 1, 11);
			this.仕様小窓格.Controls.Add(this.盤面外枠線巾囲, 2, 11);
			this.仕様小窓格.Controls.Add(this.釦板, 1, 12);
			this.仕様小窓格.Dock = System.Windows.Forms.DockStyle.Fill;
			this.仕様小窓格.Location = new System.Drawing.Point(0, 0);
			this.仕様小窓格.Margin = new System.Windows.Forms.Padding(2);
			this.仕様小窓格.Name = "仕様小窓格";
			this.仕様小窓格.RowCount = 13;
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.208019F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.208019F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.37529F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.376965F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.37529F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.37529F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.254921F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.37529F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.370367F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.75058F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.329966F));
			this.仕様小窓格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
			this.仕様小窓格.Size = new System.Drawing.Size(419, 508);
			this.仕様小窓格.TabIndex = 0;
			// 
			// タイトル表示有無札
			// 
			this.タイトル表示有無札.AutoSize = true;
			this.タイトル表示有無札.Dock = System.Windows.Forms.DockStyle.Left;
			this.タイトル表示有無札.Location = new System.Drawing.Point(9, 9);
			this.タイトル表示有無札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.タイトル表示有無札.Name = "タイトル表示有無札";
			this.タイトル表示有無札.Size = new System.Drawing.Size(64, 33);
			this.タイトル表示有無札.TabIndex = 5;
			this.タイトル表示有無札.Text = "タイトル表示";
			this.タイトル表示有無札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ル条手表有無札
			// 
			this.ル条手表有無札.AutoSize = true;
			this.ル条手表有無札.Dock = System.Windows.Forms.DockStyle.Left;
			this.ル条手表有無札.Location = new System.Drawing.Point(9, 45);
			this.ル条手表有無札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.ル条手表有無札.Name = "ル条手表有無札";
			this.ル条手表有無札.Size = new System.Drawing.Size(119, 33);
			this.ル条手表有無札.TabIndex = 6;
			this.ル条手表有無札.Text = "ルール・条件・手数表示";
			this.ル条手表有無札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// タイトル表示有無囲
			// 
			this.タイトル表示有無囲.Controls.Add(this.タイトル表示無肢);
			this.タイトル表示有無囲.Controls.Add(this.タイトル表示有肢);
			this.タイトル表示有無囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.タイトル表示有無囲.Location = new System.Drawing.Point(142, 8);
			this.タイトル表示有無囲.Margin = new System.Windows.Forms.Padding(2);
			this.タイトル表示有無囲.Name = "タイトル表示有無囲";
			this.タイトル表示有無囲.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.タイトル表示有無囲.Size = new System.Drawing.Size(268, 32);
			this.タイトル表示有無囲.TabIndex = 7;
			this.タイトル表示有無囲.TabStop = false;
			// 
			// タイトル表示無肢
			// 
			this.タイトル表示無肢.AutoSize = true;
			this.タイトル表示無肢.Location = new System.Drawing.Point(59, 9);
			this.タイトル表示無肢.Margin = new System.Windows.Forms.Padding(2);
			this.タイトル表示無肢.Name = "タイトル表示無肢";
			this.タイトル表示無肢.Size = new System.Drawing.Size(42, 16);
			this.タイトル表示無肢.TabIndex = 10;
			this.タイトル表示無肢.TabStop = true;
			this.タイトル表示無肢.Text = "なし";
			this.タイトル表示無肢.UseVisualStyleBackColor = true;
			// 
			// タイトル表示有肢
			// 
			this.タイトル表示有肢.AutoSize = true;
			this.タイトル表示有肢.Checked = true;
			this.タイトル表示有肢.Location = new System.Drawing.Point(10, 9);
			this.タイトル表示有肢.Margin = new System.Windows.Forms.Padding(2);
			this.タイトル表示有肢.Name = "タイトル表示有肢";
			this.タイトル表示有肢.Size = new System.Drawing.Size(41, 16);
			this.タイトル表示有肢.TabIndex = 9;
			this.タイトル表示有肢.TabStop = true;
			this.タイトル表示有肢.Text = "あり";
			this.タイトル表示有肢.UseVisualStyleBackColor = true;
			// 
			// ル条手表有無囲
			// 
			this.ル条手表有無囲.Controls.Add(this.ルール表示無肢);
			this.ル条手表有無囲.Controls.Add(this.ルール表示有肢);
			this.ル条手表有無囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ル条手表有無囲.Location = new System.Drawing.Point(142, 44);
			this.ル条手表有無囲.Margin = new System.Windows.Forms.Padding(2);
			this.ル条手表有無囲.Name = "ル条手表有無囲";
			this.ル条手表有無囲.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.ル条手表有無囲.Size = new System.Drawing.Size(268, 32);
			this.ル条手表有無囲.TabIndex = 8;
			this.ル条手表有無囲.TabStop = false;
			// 
			// ルール表示無肢
			// 
			this.ルール表示無肢.AutoSize = true;
			this.ルール表示無肢.Location = new System.Drawing.Point(59, 9);
			this.ルール表示無肢.Margin = new System.Windows.Forms.Padding(2);
			this.ルール表示無肢.Name = "ルール表示無肢";
			this.ルール表示無肢.Size = new System.Drawing.Size(42, 16);
			this.ルール表示無肢.TabIndex = 10;
			this.ルール表示無肢.TabStop = true;
			this.ルール表示無肢.Text = "なし";
			this.ルール表示無肢.UseVisualStyleBackColor = true;
			// 
			// ルール表示有肢
			// 
			this.ルール表示有肢.AutoSize = true;
			this.ルール表示有肢.Checked = true;
			this.ルール表示有肢.Location = new System.Drawing.Point(10, 9);
			this.ルール表示有肢.Margin = new System.Windows.Forms.Padding(2);
			this.ルール表示有肢.Name = "ルール表示有肢";
			this.ルール表示有肢.Size = new System.Drawing.Size(41, 16);
			this.ルール表示有肢.TabIndex = 9;
			this.ルール表示有肢.TabStop = true;
			this.ルール表示有肢.Text = "あり";
			this.ルール表示有肢.UseVisualStyleBackColor = true;
			// 
			// 攻持表有無札
			// 
			this.攻持表有無札.AutoSize = true;
			this.攻持表有無札.Dock = System.Windows.Forms.DockStyle.Left;
			this.攻持表有無札.Location = new System.Drawing.Point(9, 81);
			this.攻持表有無札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.攻持表有無札.Name = "攻持表有無札";
			this.攻持表有無札.Size = new System.Drawing.Size(77, 34);
			this.攻持表有無札.TabIndex = 2;
			this.攻持表有無札.Text = "攻方持駒表示";
			this.攻持表有無札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 攻持表有無囲
			// 
			this.攻持表有無囲.Controls.Add(this.攻方持駒表示無肢);
			this.攻持表有無囲.Controls.Add(this.攻方持駒表示有肢);
			this.攻持表有無囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.攻持表有無囲.Location = new System.Drawing.Point(142, 80);
			this.攻持表有無囲.Margin = new System.Windows.Forms.Padding(2);
			this.攻持表有無囲.Name = "攻持表有無囲";
			this.攻持表有無囲.Padding = new System.Windows.Forms.Padding(2);
			this.攻持表有無囲.Size = new System.Drawing.Size(268, 33);
			this.攻持表有無囲.TabIndex = 3;
			this.攻持表有無囲.TabStop = false;
			// 
			// 攻方持駒表示無肢
			// 
			this.攻方持駒表示無肢.AutoSize = true;
			this.攻方持駒表示無肢.Location = new System.Drawing.Point(59, 9);
			this.攻方持駒表示無肢.Margin = new System.Windows.Forms.Padding(2);
			this.攻方持駒表示無肢.Name = "攻方持駒表示無肢";
			this.攻方持駒表示無肢.Size = new System.Drawing.Size(42, 16);
			this.攻方持駒表示無肢.TabIndex = 10;
			this.攻方持駒表示無肢.TabStop = true;
			this.攻方持駒表示無肢.Text = "なし";
			this.攻方持駒表示無肢.UseVisualStyleBackColor = true;
			// 
			// 攻方持駒表示有肢
			// 
			this.攻方持駒表示有肢.AutoSize = true;
			this.攻方持駒表示有肢.Checked = true;
			this.攻方持駒表示有肢.Location = new System.Drawing.Point(10, 9);
			this.攻方持駒表示有肢.Margin = new System.Windows.Forms.Padding(2);
			this.攻方持駒表示有肢.Name = "攻方持駒表示有肢";
			this.攻方持駒表示有肢.Size = new System.Drawing.Size(41, 16);
			this.攻方持駒表示有肢.TabIndex = 9;
			this.攻方持駒表示有肢.TabStop = true;
			this.攻方持駒表示有肢.Text = "あり";
			this.攻方持駒表示有肢.UseVisualStyleBackColor = true;
			// 
			// 攻持表パ札
			// 
			this.攻持表パ札.AutoSize = true;
			this.攻持表パ札.Dock = System.Windows.Forms.DockStyle.Left;
			this.攻持表パ札.Location = new System.Drawing.Point(9, 118);
			this.攻持表パ札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.攻持表パ札.Name = "攻持表パ札";
			this.攻持表パ札.Size = new System.Drawing.Size(114, 34);
			this.攻持表パ札.TabIndex = 0;
			this.攻持表パ札.Text = "攻方持駒表示パターン";
			this.攻持表パ札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 攻持表パ囲
			// 
			this.攻持表パ囲.Controls.Add(this.攻方持駒表示駒駒駒肢);
			this.攻持表パ囲.Controls.Add(this.攻方持駒表示駒駒肢);
			this.攻持表パ囲.Controls.Add(this.攻方持駒表示駒ｎ肢);
			this.攻持表パ囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.攻持表パ囲.Location = new System.Drawing.Point(142, 117);
			this.攻持表パ囲.Margin = new System.Windows.Forms.Padding(2);
			this.攻持表パ囲.Name = "攻持表パ囲";
			this.攻持表パ囲.Padding = new System.Windows.Forms.Padding(2);
			this.攻持表パ囲.Size = new System.Drawing.Size(268, 33);
			this.攻持表パ囲.TabIndex = 0;
			this.攻持表パ囲.TabStop = false;
			// 
			// 攻方持駒表示駒駒駒肢
			// 
			this.攻方持駒表示駒駒駒肢.AutoSize = true;
			this.攻方持駒表示駒駒駒肢.Location = new System.Drawing.Point(113, 9);
			this.攻方持駒表示駒駒駒肢.Margin = new System.Windows.Forms.Padding(2);
			this.攻方持駒表示駒駒駒肢.Name = "攻方持駒表示駒駒駒肢";
			this.攻方持駒表示駒駒駒肢.Size = new System.Drawing.Size(59, 16);
			this.攻方持駒表示駒駒駒肢.TabIndex = 5;
			this.攻方持駒表示駒駒駒肢.TabStop = true;
			this.攻方持駒表示駒駒駒肢.Text = "駒駒駒";
			this.攻方持駒表示駒駒駒肢.UseVisualStyleBackColor = true;
			// 
			// 攻方持駒表示駒駒肢
			// 
			this.攻方持駒表示駒駒肢.AutoSize = true;
			this.攻方持駒表示駒駒肢.Location = new System.Drawing.Point(59, 9);
			this.攻方持駒表示駒駒肢.Margin = new System.Windows.Forms.Padding(2);
			this.攻方持駒表示駒駒肢.Name = "攻方持駒表示駒駒肢";
			this.攻方持駒表示駒駒肢.Size = new System.Drawing.Size(47, 16);
			this.攻方持駒表示駒駒肢.TabIndex = 4;
			this.攻方持駒表示駒駒肢.TabStop = true;
			this.攻方持駒表示駒駒肢.Text = "駒駒";
			this.攻方持駒表示駒駒肢.UseVisualStyleBackColor = true;
			// 
			// 攻方持駒表示駒ｎ肢
			// 
			this.攻方持駒表示駒ｎ肢.AutoSize = true;
			this.攻方持駒表示駒ｎ肢.Checked = true;
			this.攻方持駒表示駒ｎ肢.Location = new System.Drawing.Point(10, 9);
			this.攻方持駒表示駒ｎ肢.Margin = new System.Windows.Forms.Padding(2);
			this.攻方持駒表示駒ｎ肢.Name = "攻方持駒表示駒ｎ肢";
			this.攻方持駒表示駒ｎ肢.Size = new System.Drawing.Size(42, 16);
			this.攻方持駒表示駒ｎ肢.TabIndex = 3;
			this.攻方持駒表示駒ｎ肢.TabStop = true;
			this.攻方持駒表示駒ｎ肢.Text = "駒ｎ";
			this.攻方持駒表示駒ｎ肢.UseVisualStyleBackColor = true;
			// 
			// 受持表位置札
			// 
			this.受持表位置札.AutoSize = true;
			this.受持表位置札.Dock = System.Windows.Forms.DockStyle.Left;
			this.受持表位置札.Location = new System.Drawing.Point(9, 155);
			this.受持表位置札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.受持表位置札.Name = "受持表位置札";
			this.受持表位置札.Size = new System.Drawing.Size(101, 34);
			this.受持表位置札.TabIndex = 4;
			this.受持表位置札.Text = "受方持駒表示位置";
			this.受持表位置札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 受持表位置囲
			// 
			this.受持表位置囲.Controls.Add(this.受方持駒表示攻方持駒下肢);
			this.受持表位置囲.Controls.Add(this.受方持駒表示盤面上肢);
			this.受持表位置囲.Controls.Add(this.受方持駒表示しない肢);
			this.受持表位置囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.受持表位置囲.Location = new System.Drawing.Point(142, 154);
			this.受持表位置囲.Margin = new System.Windows.Forms.Padding(2);
			this.受持表位置囲.Name = "受持表位置囲";
			this.受持表位置囲.Padding = new System.Windows.Forms.Padding(2);
			this.受持表位置囲.Size = new System.Drawing.Size(268, 33);
			this.受持表位置囲.TabIndex = 0;
			this.受持表位置囲.TabStop = false;
			// 
			// 受方持駒表示攻方持駒下肢
			// 
			this.受方持駒表示攻方持駒下肢.AutoSize = true;
			this.受方持駒表示攻方持駒下肢.Location = new System.Drawing.Point(83, 9);
			this.受方持駒表示攻方持駒下肢.Margin = new System.Windows.Forms.Padding(2);
			this.受方持駒表示攻方持駒下肢.Name = "受方持駒表示攻方持駒下肢";
			this.受方持駒表示攻方持駒下肢.Size = new System.Drawing.Size(93, 16);
			this.受方持駒表示攻方持駒下肢.TabIndex = 2;
			this.受方持駒表示攻方持駒下肢.TabStop = true;
			this.受方持駒表示攻方持駒下肢.Text = "攻方持駒の下";
			this.受方持駒表示攻方持駒下肢.UseVisualStyleBackColor = true;
			// 
			// 受方持駒表示盤面上肢
			// 
			this.受方持駒表示盤面上肢.AutoSize = true;
			this.受方持駒表示盤面上肢.Location = new System.Drawing.Point(10, 9);
			this.受方持駒表示盤面上肢.Margin = new System.Windows.Forms.Padding(2);
			this.受方持駒表示盤面上肢.Name = "受方持駒表示盤面上肢";
			this.受方持駒表示盤面上肢.Size = new System.Drawing.Size(69, 16);
			this.受方持駒表示盤面上肢.TabIndex = 1;
			this.受方持駒表示盤面上肢.TabStop = true;
			this.受方持駒表示盤面上肢.Text = "盤面の上";
			this.受方持駒表示盤面上肢.UseVisualStyleBackColor = true;
			// 
			// 受方持駒表示しない肢
			// 
			this.受方持駒表示しない肢.AutoSize = true;
			this.受方持駒表示しない肢.Checked = true;
			this.受方持駒表示しない肢.Location = new System.Drawing.Point(178, 9);
			this.受方持駒表示しない肢.Margin = new System.Windows.Forms.Padding(2);
			this.受方持駒表示しない肢.Name = "受方持駒表示しない肢";
			this.受方持駒表示しない肢.Size = new System.Drawing.Size(76, 16);
			this.受方持駒表示しない肢.TabIndex = 0;
			this.受方持駒表示しない肢.TabStop = true;
			this.受方持駒表示しない肢.Text = "表示しない";
			this.受方持駒表示しない肢.UseVisualStyleBackColor = true;
			// 
			// 受持表パ札
			// 
			this.受持表パ札.AutoSize = true;
			this.受持表パ札.Dock = System.Windows.Forms.DockStyle.Left;
			this.受持表パ札.Location = new System.Drawing.Point(9, 192);
			this.受持表パ札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.受持表パ札.Name = "受持表パ札";
			this.受持表パ札.Size = new System.Drawing.Size(114, 34);
			this.受持表パ札.TabIndex = 0;
			this.受持表パ札.Text = "受方持駒表示パターン";
			this.受持表パ札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 受持表パ囲
			// 
			this.受持表パ囲.Controls.Add(this.受方持駒表示駒駒駒肢);
			this.受持表パ囲.Controls.Add(this.受方持駒表示駒駒肢);
			this.受持表パ囲.Controls.Add(this.受方持駒表示駒ｎ肢);
			this.受持表パ囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.受持表パ囲.Location = new System.Drawing.Point(142, 191);
			this.受持表パ囲.Margin = new System.Windows.Forms.Padding(2);
			this.受持表パ囲.Name = "受持表パ囲";
			this.受持表パ囲.Padding = new System.Windows.Forms.Padding(2);
			this.受持表パ囲.Size = new System.Drawing.Size(268, 33);
			this.受持表パ囲.TabIndex = 0;
			this.受持表パ囲.TabStop = false;
			// 
			// 受方持駒表示駒駒駒肢
			// 
			this.受方持駒表示駒駒駒肢.AutoSize = true;
			this.受方持駒表示駒駒駒肢.Location = new System.Drawing.Point(113, 9);
			this.受方持駒表示駒駒駒肢.Margin = new System.Windows.Forms.Padding(2);
			this.受方持駒表示駒駒駒肢.Name = "受方持駒表示駒駒駒肢";
			this.受方持駒表示駒駒駒肢.Size = new System.Drawing.Size(59, 16);
			this.受方持駒表示駒駒駒肢.TabIndex = 8;
			this.受方持駒表示駒駒駒肢.TabStop = true;
			this.受方持駒表示駒駒駒肢.Text = "駒駒駒";
			this.受方持駒表示駒駒駒肢.UseVisualStyleBackColor = true;
			// 
			// 受方持駒表示駒駒肢
			// 
			this.受方持駒表示駒駒肢.AutoSize = true;
			this.受方持駒表示駒駒肢.Location = new System.Drawing.Point(59, 9);
			this.受方持駒表示駒駒肢.Margin = new System.Windows.Forms.Padding(2);
			this.受方持駒表示駒駒肢.Name = "受方持駒表示駒駒肢";
			this.受方持駒表示駒駒肢.Size = new System.Drawing.Size(47, 16);
			this.受方持駒表示駒駒肢.TabIndex = 7;
			this.受方持駒表示駒駒肢.TabStop = true;
			this.受方持駒表示駒駒肢.Text = "駒駒";
			this.受方持駒表示駒駒肢.UseVisualStyleBackColor = true;
			// 
			// 受方持駒表示駒ｎ肢
			// 
			this.受方持駒表示駒ｎ肢.AutoSize = true;
			this.受方持駒表示駒ｎ肢.Checked = true;
			this.受方持駒表示駒ｎ肢.Location = new System.Drawing.Point(10, 9);
			this.受方持駒表示駒ｎ肢.Margin = new System.Windows.Forms.Padding(2);
			this.受方持駒表示駒ｎ肢.Name = "受方持駒表示駒ｎ肢";
			this.受方持駒表示駒ｎ肢.Size = new System.Drawing.Size(42, 16);
			this.受方持駒表示駒ｎ肢.TabIndex = 6;
			this.受方持駒表示駒ｎ肢.TabStop = true;
			this.受方持駒表示駒ｎ肢.Text = "駒ｎ";
			this.受方持駒表示駒ｎ肢.UseVisualStyleBackColor = true;
			// 
			// 注釈表示有無札
			// 
			this.注釈表示有無札.AutoSize = true;
			this.注釈表示有無札.Dock = System.Windows.Forms.DockStyle.Left;
			this.注釈表示有無札.Location = new System.Drawing.Point(9, 229);
			this.注釈表示有無札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.注釈表示有無札.Name = "注釈表示有無札";
			this.注釈表示有無札.Size = new System.Drawing.Size(53, 34);
			this.注釈表示有無札.TabIndex = 9;
			this.注釈表示有無札.Text = "注釈表示";
			this.注釈表示有無札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 注釈表示有無囲
			// 
			this.注釈表示有無囲.Controls.Add(this.注釈表示無肢);
			this.注釈表示有無囲.Controls.Add(this.注釈表示有肢);
			this.注釈表示有無囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.注釈表示有無囲.Location = new System.Drawing.Point(142, 228);
			this.注釈表示有無囲.Margin = new System.Windows.Forms.Padding(2);
			this.注釈表示有無囲.Name = "注釈表示有無囲";
			this.注釈表示有無囲.Padding = new System.Windows.Forms.Padding(2);
			this.注釈表示有無囲.Size = new System.Drawing.Size(268, 33);
			this.注釈表示有無囲.TabIndex = 10;
			this.注釈表示有無囲.TabStop = false;
			// 
			// 注釈表示無肢
			// 
			this.注釈表示無肢.AutoSize = true;
			this.注釈表示無肢.Location = new System.Drawing.Point(59, 9);
			this.注釈表示無肢.Margin = new System.Windows.Forms.Padding(2);
			this.注釈表示無肢.Name = "注釈表示無肢";
			this.注釈表示無肢.Size = new System.Drawing.Size(42, 16);
			this.注釈表示無肢.TabIndex = 10;
			this.注釈表示無肢.TabStop = true;
			this.注釈表示無肢.Text = "なし";
			this.注釈表示無肢.UseVisualStyleBackColor = true;
			// 
			// 注釈表示有肢
			// 
			this.注釈表示有肢.AutoSize = true;
			this.注釈表示有肢.Checked = true;
			this.注釈表示有肢.Location = new System.Drawing.Point(10, 9);
			this.注釈表示有肢.Margin = new System.Windows.Forms.Padding(2);
			this.注釈表示有肢.Name = "注釈表示有肢";
			this.注釈表示有肢.Size = new System.Drawing.Size(41, 16);
			this.注釈表示有肢.TabIndex = 9;
			this.注釈表示有肢.TabStop = true;
			this.注釈表示有肢.Text = "あり";
			this.注釈表示有肢.UseVisualStyleBackColor = true;
			// 
			// 筋段字表有無札
			// 
			this.筋段字表有無札.AutoSize = true;
			this.筋段字表有無札.Dock = System.Windows.Forms.DockStyle.Left;
			this.筋段字表有無札.Location = new System.Drawing.Point(9, 266);
			this.筋段字表有無札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.筋段字表有無札.Name = "筋段字表有無札";
			this.筋段字表有無札.Size = new System.Drawing.Size(83, 34);
			this.筋段字表有無札.TabIndex = 0;
			this.筋段字表有無札.Text = "筋・段文字表示";
			this.筋段字表有無札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 筋段字表有無格
			// 
			this.筋段字表有無格.ColumnCount = 4;
			this.筋段字表有無格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.18012F));
			this.筋段字表有無格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.81987F));
			this.筋段字表有無格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.18012F));
			this.筋段字表有無格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.81987F));
			this.筋段字表有無格.Controls.Add(this.段字表有無囲, 3, 0);
			this.筋段字表有無格.Controls.Add(this.段字表有無札, 2, 0);
			this.筋段字表有無格.Controls.Add(this.筋字表有無囲, 1, 0);
			this.筋段字表有無格.Controls.Add(this.筋字表有無札, 0, 0);
			this.筋段字表有無格.Dock = System.Windows.Forms.DockStyle.Fill;
			this.筋段字表有無格.Location = new System.Drawing.Point(142, 263);
			this.筋段字表有無格.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.筋段字表有無格.Name = "筋段字表有無格";
			this.筋段字表有無格.RowCount = 1;
			this.筋段字表有無格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.筋段字表有無格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
			this.筋段字表有無格.Size = new System.Drawing.Size(268, 37);
			this.筋段字表有無格.TabIndex = 1;
			// 
			// 段字表有無囲
			// 
			this.段字表有無囲.Controls.Add(this.段字表示無肢);
			this.段字表有無囲.Controls.Add(this.段字表示有肢);
			this.段字表有無囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.段字表有無囲.Location = new System.Drawing.Point(164, 0);
			this.段字表有無囲.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.段字表有無囲.Name = "段字表有無囲";
			this.段字表有無囲.Padding = new System.Windows.Forms.Padding(2);
			this.段字表有無囲.Size = new System.Drawing.Size(102, 35);
			this.段字表有無囲.TabIndex = 4;
			this.段字表有無囲.TabStop = false;
			// 
			// 段字表示無肢
			// 
			this.段字表示無肢.AutoSize = true;
			this.段字表示無肢.Location = new System.Drawing.Point(56, 9);
			this.段字表示無肢.Margin = new System.Windows.Forms.Padding(2);
			this.段字表示無肢.Name = "段字表示無肢";
			this.段字表示無肢.Size = new System.Drawing.Size(42, 16);
			this.段字表示無肢.TabIndex = 10;
			this.段字表示無肢.TabStop = true;
			this.段字表示無肢.Text = "なし";
			this.段字表示無肢.UseVisualStyleBackColor = true;
			// 
			// 段字表示有肢
			// 
			this.段字表示有肢.AutoSize = true;
			this.段字表示有肢.Checked = true;
			this.段字表示有肢.Location = new System.Drawing.Point(10, 9);
			this.段字表示有肢.Margin = new System.Windows.Forms.Padding(2);
			this.段字表示有肢.Name = "段字表示有肢";
			this.段字表示有肢.Size = new System.Drawing.Size(41, 16);
			this.段字表示有肢.TabIndex = 9;
			this.段字表示有肢.TabStop = true;
			this.段字表示有肢.Text = "あり";
			this.段字表示有肢.UseVisualStyleBackColor = true;
			// 
			// 段字表有無札
			// 
			this.段字表有無札.AutoSize = true;
			this.段字表有無札.Dock = System.Windows.Forms.DockStyle.Right;
			this.段字表有無札.Location = new System.Drawing.Point(143, 0);
			this.段字表有無札.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.段字表有無札.Name = "段字表有無札";
			this.段字表有無札.Size = new System.Drawing.Size(17, 37);
			this.段字表有無札.TabIndex = 3;
			this.段字表有無札.Text = "段";
			this.段字表有無札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 筋字表有無囲
			// 
			this.筋字表有無囲.Controls.Add(this.筋字表示無肢);
			this.筋字表有無囲.Controls.Add(this.筋字表示有肢);
			this.筋字表有無囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.筋字表有無囲.Location = new System.Drawing.Point(31, 0);
			this.筋字表有無囲.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.筋字表有無囲.Name = "筋字表有無囲";
			this.筋字表有無囲.Padding = new System.Windows.Forms.Padding(2);
			this.筋字表有無囲.Size = new System.Drawing.Size(100, 35);
			this.筋字表有無囲.TabIndex = 1;
			this.筋字表有無囲.TabStop = false;
			// 
			// 筋字表示無肢
			// 
			this.筋字表示無肢.AutoSize = true;
			this.筋字表示無肢.Location = new System.Drawing.Point(56, 9);
			this.筋字表示無肢.Margin = new System.Windows.Forms.Padding(2);
			this.筋字表示無肢.Name = "筋字表示無肢";
			this.筋字表示無肢.Size = new System.Drawing.Size(42, 16);
			this.筋字表示無肢.TabIndex = 10;
			this.筋字表示無肢.TabStop = true;
			this.筋字表示無肢.Text = "なし";
			this.筋字表示無肢.UseVisualStyleBackColor = true;
			// 
			// 筋字表示有肢
			// 
			this.筋字表示有肢.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.筋字表示有肢.AutoSize = true;
			this.筋字表示有肢.Checked = true;
			this.筋字表示有肢.Location = new System.Drawing.Point(10, 9);
			this.筋字表示有肢.Margin = new System.Windows.Forms.Padding(2);
			this.筋字表示有肢.Name = "筋字表示有肢";
			this.筋字表示有肢.Size = new System.Drawing.Size(41, 16);
			this.筋字表示有肢.TabIndex = 9;
			this.筋字表示有肢.TabStop = true;
			this.筋字表示有肢.Text = "あり";
			this.筋字表示有肢.UseVisualStyleBackColor = true;
			// 
			// 筋字表有無札
			// 
			this.筋字表有無札.AutoSize = true;
			this.筋字表有無札.Dock = System.Windows.Forms.DockStyle.Right;
			this.筋字表有無札.Location = new System.Drawing.Point(10, 0);
			this.筋字表有無札.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.筋字表有無札.Name = "筋字表有無札";
			this.筋字表有無札.Size = new System.Drawing.Size(17, 37);
			this.筋字表有無札.TabIndex = 2;
			this.筋字表有無札.Text = "筋";
			this.筋字表有無札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 筋段開始数字札
			// 
			this.筋段開始数字札.AutoSize = true;
			this.筋段開始数字札.Dock = System.Windows.Forms.DockStyle.Left;
			this.筋段開始数字札.Location = new System.Drawing.Point(9, 303);
			this.筋段開始数字札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.筋段開始数字札.Name = "筋段開始数字札";
			this.筋段開始数字札.Size = new System.Drawing.Size(71, 34);
			this.筋段開始数字札.TabIndex = 13;
			this.筋段開始数字札.Text = "筋・段開始値";
			this.筋段開始数字札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 筋段開始数字囲
			// 
			this.筋段開始数字囲.ColumnCount = 4;
			this.筋段開始数字囲.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.18012F));
			this.筋段開始数字囲.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.81987F));
			this.筋段開始数字囲.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.18012F));
			this.筋段開始数字囲.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.81987F));
			this.筋段開始数字囲.Controls.Add(this.段開始数字値, 3, 0);
			this.筋段開始数字囲.Controls.Add(this.筋開始数字値, 1, 0);
			this.筋段開始数字囲.Controls.Add(this.段開始数字札, 2, 0);
			this.筋段開始数字囲.Controls.Add(this.筋開始数字札, 0, 0);
			this.筋段開始数字囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.筋段開始数字囲.Location = new System.Drawing.Point(142, 300);
			this.筋段開始数字囲.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.筋段開始数字囲.Name = "筋段開始数字囲";
			this.筋段開始数字囲.RowCount = 1;
			this.筋段開始数字囲.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.筋段開始数字囲.Size = new System.Drawing.Size(268, 37);
			this.筋段開始数字囲.TabIndex = 5;
			// 
			// 段開始数字値
			// 
			this.段開始数字値.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.段開始数字値.Location = new System.Drawing.Point(174, 9);
			this.段開始数字値.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.段開始数字値.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.段開始数字値.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.段開始数字値.Name = "段開始数字値";
			this.段開始数字値.Size = new System.Drawing.Size(82, 19);
			this.段開始数字値.TabIndex = 13;
			this.段開始数字値.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.段開始数字値.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// 筋開始数字値
			// 
			this.筋開始数字値.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.筋開始数字値.Location = new System.Drawing.Point(41, 9);
			this.筋開始数字値.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.筋開始数字値.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.筋開始数字値.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.筋開始数字値.Name = "筋開始数字値";
			this.筋開始数字値.Size = new System.Drawing.Size(80, 19);
			this.筋開始数字値.TabIndex = 12;
			this.筋開始数字値.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.筋開始数字値.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// 段開始数字札
			// 
			this.段開始数字札.AutoSize = true;
			this.段開始数字札.Dock = System.Windows.Forms.DockStyle.Right;
			this.段開始数字札.Location = new System.Drawing.Point(143, 0);
			this.段開始数字札.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.段開始数字札.Name = "段開始数字札";
			this.段開始数字札.Size = new System.Drawing.Size(17, 37);
			this.段開始数字札.TabIndex = 3;
			this.段開始数字札.Text = "段";
			this.段開始数字札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 筋開始数字札
			// 
			this.筋開始数字札.AutoSize = true;
			this.筋開始数字札.Dock = System.Windows.Forms.DockStyle.Right;
			this.筋開始数字札.Location = new System.Drawing.Point(10, 0);
			this.筋開始数字札.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.筋開始数字札.Name = "筋開始数字札";
			this.筋開始数字札.Size = new System.Drawing.Size(17, 37);
			this.筋開始数字札.TabIndex = 2;
			this.筋開始数字札.Text = "筋";
			this.筋開始数字札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 盤面表示範囲札
			// 
			this.盤面表示範囲札.AutoSize = true;
			this.盤面表示範囲札.Dock = System.Windows.Forms.DockStyle.Left;
			this.盤面表示範囲札.Location = new System.Drawing.Point(9, 340);
			this.盤面表示範囲札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.盤面表示範囲札.Name = "盤面表示範囲札";
			this.盤面表示範囲札.Size = new System.Drawing.Size(77, 72);
			this.盤面表示範囲札.TabIndex = 0;
			this.盤面表示範囲札.Text = "盤面表示範囲";
			this.盤面表示範囲札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 盤面表示範囲格
			// 
			this.盤面表示範囲格.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.盤面表示範囲格.ColumnCount = 4;
			this.盤面表示範囲格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.盤面表示範囲格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
			this.盤面表示範囲格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
			this.盤面表示範囲格.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
			this.盤面表示範囲格.Controls.Add(this.盤面表示範囲筋札, 0, 1);
			this.盤面表示範囲格.Controls.Add(this.盤面表示範囲段札, 0, 2);
			this.盤面表示範囲格.Controls.Add(this.全体札, 1, 0);
			this.盤面表示範囲格.Controls.Add(this.筋数, 1, 1);
			this.盤面表示範囲格.Controls.Add(this.段数, 1, 2);
			this.盤面表示範囲格.Controls.Add(this.開始札, 2, 0);
			this.盤面表示範囲格.Controls.Add(this.開始筋値, 2, 1);
			this.盤面表示範囲格.Controls.Add(this.終了札, 3, 0);
			this.盤面表示範囲格.Controls.Add(this.開始段値, 2, 2);
			this.盤面表示範囲格.Controls.Add(this.終了筋値, 3, 1);
			this.盤面表示範囲格.Controls.Add(this.終了段値, 3, 2);
			this.盤面表示範囲格.Dock = System.Windows.Forms.DockStyle.Fill;
			this.盤面表示範囲格.Location = new System.Drawing.Point(143, 340);
			this.盤面表示範囲格.Name = "盤面表示範囲格";
			this.盤面表示範囲格.RowCount = 3;
			this.盤面表示範囲格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.64557F));
			this.盤面表示範囲格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.17722F));
			this.盤面表示範囲格.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.17722F));
			this.盤面表示範囲格.Size = new System.Drawing.Size(266, 69);
			this.盤面表示範囲格.TabIndex = 0;
			// 
			// 盤面表示範囲筋札
			// 
			this.盤面表示範囲筋札.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.盤面表示範囲筋札.AutoSize = true;
			this.盤面表示範囲筋札.Location = new System.Drawing.Point(4, 27);
			this.盤面表示範囲筋札.Name = "盤面表示範囲筋札";
			this.盤面表示範囲筋札.Size = new System.Drawing.Size(35, 12);
			this.盤面表示範囲筋札.TabIndex = 0;
			this.盤面表示範囲筋札.Text = "筋";
			this.盤面表示範囲筋札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 盤面表示範囲段札
			// 
			this.盤面表示範囲段札.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.盤面表示範囲段札.AutoSize = true;
			this.盤面表示範囲段札.Location = new System.Drawing.Point(4, 50);
			this.盤面表示範囲段札.Name = "盤面表示範囲段札";
			this.盤面表示範囲段札.Size = new System.Drawing.Size(35, 12);
			this.盤面表示範囲段札.TabIndex = 0;
			this.盤面表示範囲段札.Text = "段";
			this.盤面表示範囲段札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 全体札
			// 
			this.全体札.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.全体札.AutoSize = true;
			this.全体札.Location = new System.Drawing.Point(46, 5);
			this.全体札.Name = "全体札";
			this.全体札.Size = new System.Drawing.Size(67, 12);
			this.全体札.TabIndex = 0;
			this.全体札.Text = "全体";
			this.全体札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 筋数
			// 
			this.筋数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.筋数.Location = new System.Drawing.Point(46, 27);
			this.筋数.Name = "筋数";
			this.筋数.Size = new System.Drawing.Size(67, 12);
			this.筋数.TabIndex = 0;
			this.筋数.Text = "99";
			this.筋数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 段数
			// 
			this.段数.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.段数.Location = new System.Drawing.Point(46, 50);
			this.段数.Name = "段数";
			this.段数.Size = new System.Drawing.Size(67, 12);
			this.段数.TabIndex = 0;
			this.段数.Text = "99";
			this.段数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 開始札
			// 
			this.開始札.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.開始札.AutoSize = true;
			this.開始札.Location = new System.Drawing.Point(120, 5);
			this.開始札.Name = "開始札";
			this.開始札.Size = new System.Drawing.Size(67, 12);
			this.開始札.TabIndex = 0;
			this.開始札.Text = "開始";
			this.開始札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 開始筋値
			// 
			this.開始筋値.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.開始筋値.Location = new System.Drawing.Point(129, 25);
			this.開始筋値.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.開始筋値.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.開始筋値.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.開始筋値.Name = "開始筋値";
			this.開始筋値.Size = new System.Drawing.Size(49, 19);
			this.開始筋値.TabIndex = 11;
			this.開始筋値.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.開始筋値.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// 終了札
			// 
			this.終了札.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.終了札.AutoSize = true;
			this.終了札.Location = new System.Drawing.Point(194, 5);
			this.終了札.Name = "終了札";
			this.終了札.Size = new System.Drawing.Size(68, 12);
			this.終了札.TabIndex = 0;
			this.終了札.Text = "終了";
			this.終了札.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// 開始段値
			// 
			this.開始段値.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.開始段値.Location = new System.Drawing.Point(129, 48);
			this.開始段値.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.開始段値.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.開始段値.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.開始段値.Name = "開始段値";
			this.開始段値.Size = new System.Drawing.Size(49, 19);
			this.開始段値.TabIndex = 13;
			this.開始段値.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.開始段値.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// 終了筋値
			// 
			this.終了筋値.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.終了筋値.Location = new System.Drawing.Point(203, 25);
			this.終了筋値.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.終了筋値.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.終了筋値.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.終了筋値.Name = "終了筋値";
			this.終了筋値.Size = new System.Drawing.Size(50, 19);
			this.終了筋値.TabIndex = 12;
			this.終了筋値.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.終了筋値.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// 終了段値
			// 
			this.終了段値.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.終了段値.Location = new System.Drawing.Point(203, 48);
			this.終了段値.Margin = new System.Windows.Forms.Padding(12, 3, 12, 3);
			this.終了段値.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
			this.終了段値.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.終了段値.Name = "終了段値";
			this.終了段値.Size = new System.Drawing.Size(50, 19);
			this.終了段値.TabIndex = 14;
			this.終了段値.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.終了段値.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// 盤面外枠線巾札
			// 
			this.盤面外枠線巾札.AutoSize = true;
			this.盤面外枠線巾札.Dock = System.Windows.Forms.DockStyle.Left;
			this.盤面外枠線巾札.Location = new System.Drawing.Point(9, 415);
			this.盤面外枠線巾札.Margin = new System.Windows.Forms.Padding(3, 3, 2, 0);
			this.盤面外枠線巾札.Name = "盤面外枠線巾札";
			this.盤面外枠線巾札.Size = new System.Drawing.Size(91, 34);
			this.盤面外枠線巾札.TabIndex = 11;
			this.盤面外枠線巾札.Text = "盤面外枠線巾[*]";
			this.盤面外枠線巾札.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// 盤面外枠線巾囲
			// 
			this.盤面外枠線巾囲.Controls.Add(this.盤面外枠線巾3肢);
			this.盤面外枠線巾囲.Controls.Add(this.盤面外枠線巾2肢);
			this.盤面外枠線巾囲.Dock = System.Windows.Forms.DockStyle.Fill;
			this.盤面外枠線巾囲.Location = new System.Drawing.Point(142, 414);
			this.盤面外枠線巾囲.Margin = new System.Windows.Forms.Padding(2);
			this.盤面外枠線巾囲.Name = "盤面外枠線巾囲";
			this.盤面外枠線巾囲.Padding = new System.Windows.Forms.Padding(2);
			this.盤面外枠線巾囲.Size = new System.Drawing.Size(268, 33);
			this.盤面外枠線巾囲.TabIndex = 12;
			this.盤面外枠線巾囲.TabStop = false;
			// 
			// 盤面外枠線巾3肢
			// 
			this.盤面外枠線巾3肢.AutoSize = true;
			this.盤面外枠線巾3肢.Location = new System.Drawing.Point(92, 9);
			this.盤面外枠線巾3肢.Margin = new System.Windows.Forms.Padding(2);
			this.盤面外枠線巾3肢.Name = "盤面外枠線巾3肢";
			this.盤面外枠線巾3肢.Size = new System.Drawing.Size(66, 16);
			this.盤面外枠線巾3肢.TabIndex = 10;
			this.盤面外枠線巾3肢.TabStop = true;
			this.盤面外枠線巾3肢.Text = "3ピクセル";
			this.盤面外枠線巾3肢.UseVisualStyleBackColor = true;
			// 
			// 盤面外枠線巾2肢
			// 
			this.盤面外枠線巾2肢.AutoSize = true;
			this.盤面外枠線巾2肢.Checked = true;
			this.盤面外枠線巾2肢.Location = new System.Drawing.Point(10, 9);
			this.盤面外枠線巾2肢.Margin = new System.Windows.Forms.Padding(2);
			this.盤面外枠線巾2肢.Name = "盤面外枠線巾2肢";
			this.盤面外枠線巾2肢.Size = new System.Drawing.Size(66, 16);
			this.盤面外枠線巾2肢.TabIndex = 9;
			this.盤面外枠線巾2肢.TabStop = true;
			this.盤面外枠線巾2肢.Text = "2ピクセル";
			this.盤面外枠線巾2肢.UseVisualStyleBackColor = true;
			// 
			// 釦板
			// 
			this.仕様小窓格.SetColumnSpan(this.釦板, 2);
			this.釦板.Controls.Add(this.適用釦);
			this.釦板.Controls.Add(this.保存釦);
			this.釦板.Controls.Add(this.閉る釦);
			this.釦板.Dock = System.Windows.Forms.DockStyle.Fill;
			this.釦板.Location = new System.Drawing.Point(8, 451);
			this.釦板.Margin = new System.Windows.Forms.Padding(2);
			this.釦板.Name = "釦板";
			this.釦板.Size = new System.Drawing.Size(402, 55);
			this.釦板.TabIndex = 0;
			// 
			// 適用釦
			// 
			this.適用釦.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.適用釦.Location = new System.Drawing.Point(240, 13);
			this.適用釦.Margin = new System.Windows.Forms.Padding(2);
			this.適用釦.Name = "適用釦";
			this.適用釦.Size = new System.Drawing.Size(60, 23);
			this.適用釦.TabIndex = 17;
			this.適用釦.Text = "適用";
			this.適用釦.UseVisualStyleBackColor = true;
			this.適用釦.Click += new System.EventHandler(this.適用釦_Click);
			// 
			// 保存釦
			// 
			this.保存釦.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.保存釦.Location = new System.Drawing.Point(162, 13);
			this.保存釦.Margin = new System.Windows.Forms.Padding(2);
			this.保存釦.Name = "保存釦";
			this.保存釦.Size = new System.Drawing.Size(60, 23);
			this.保存釦.TabIndex = 16;
			this.保存釦.Text = "保存";
			this.保存釦.UseVisualStyleBackColor = true;
			this.保存釦.Click += new System.EventHandler(this.保存釦_Click);
			// 
			// 閉る釦
			// 
			this.閉る釦.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.閉る釦.Location = new System.Drawing.Point(84, 13);
			this.閉る釦.Margin = new System.Windows.Forms.Padding(2);
			this.閉る釦.Name = "閉る釦";
			this.閉る釦.Size = new System.Drawing.Size(60, 23);
			this.閉る釦.TabIndex = 15;
			this.閉る釦.Text = "閉じる";
			this.閉る釦.UseVisualStyleBackColor = true;
			this.閉る釦.Click += new System.EventHandler(this.閉る釦_Click);
			// 
			// CL仕様小窓
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(419, 508);
			this.Controls.Add(this.仕様小窓格);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CL仕様小窓";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "表示仕様設定（保存の対象は[*]印の項目だけ）";
			this.Load += new System.EventHandler(this.CL仕様小窓_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CL仕様小窓_KeyDown);
			this.仕様小窓格.ResumeLayout(false);
			this.仕様小窓格.PerformLayout();
			this.タイトル表示有無囲.ResumeLayout(false);
			this.タイトル表示有無囲.PerformLayout();
			this.ル条手表有無囲.ResumeLayout(false);
			this.ル条手表有無囲.PerformLayout();
			this.攻持表有無囲.ResumeLayout(false);
			this.攻持表有無囲.PerformLayout();
			this.攻持表パ囲.ResumeLayout(false);
			this.攻持表パ囲.PerformLayout();
			this.受持表位置囲.ResumeLayout(false);
			this.受持表位置囲.PerformLayout();
			this.受持表パ囲.ResumeLayout(false);
			this.受持表パ囲.PerformLayout();
			this.注釈表示有無囲.ResumeLayout(false);
			this.注釈表示有無囲.PerformLayout();
			this.筋段字表有無格.ResumeLayout(false);
			this.筋段字表有無格.PerformLayout();
			this.段字表有無囲.ResumeLayout(false);
			this.段字表有無囲.PerformLayout();
			this.筋字表有無囲.ResumeLayout(false);
			this.筋字表有無囲.PerformLayout();
			this.筋段開始数字囲.ResumeLayout(false);
			this.筋段開始数字囲.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.段開始数字値)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.筋開始数字値)).EndInit();
			this.盤面表示範囲格.ResumeLayout(false);
			this.盤面表示範囲格.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.開始筋値)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.開始段値)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.終了筋値)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.終了段値)).EndInit();
			this.盤面外枠線巾囲.ResumeLayout(false);
			this.盤面外枠線巾囲.PerformLayout();
			this.釦板.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel 仕様小窓格;
		private System.Windows.Forms.Label 攻持表パ札;
		private System.Windows.Forms.Label 受持表パ札;
		private System.Windows.Forms.Label 筋段字表有無札;
		private System.Windows.Forms.GroupBox 受持表位置囲;
		private System.Windows.Forms.RadioButton 受方持駒表示しない肢;
		private System.Windows.Forms.RadioButton 受方持駒表示盤面上肢;
		private System.Windows.Forms.RadioButton 受方持駒表示攻方持駒下肢;
		private System.Windows.Forms.GroupBox 攻持表パ囲;
		private System.Windows.Forms.RadioButton 攻方持駒表示駒ｎ肢;
		private System.Windows.Forms.RadioButton 攻方持駒表示駒駒肢;
		private System.Windows.Forms.RadioButton 攻方持駒表示駒駒駒肢;
		private System.Windows.Forms.GroupBox 受持表パ囲;
		private System.Windows.Forms.RadioButton 受方持駒表示駒ｎ肢;
		private System.Windows.Forms.RadioButton 受方持駒表示駒駒肢;
		private System.Windows.Forms.RadioButton 受方持駒表示駒駒駒肢;
		private System.Windows.Forms.Panel 釦板;
		private System.Windows.Forms.Button 適用釦;
		private System.Windows.Forms.Button 保存釦;
		private System.Windows.Forms.Button 閉る釦;
		private System.Windows.Forms.Label 盤面表示範囲札;
		private System.Windows.Forms.TableLayoutPanel 盤面表示範囲格;
		private System.Windows.Forms.Label 盤面表示範囲筋札;
		private System.Windows.Forms.Label 盤面表示範囲段札;
		private System.Windows.Forms.Label 全体札;
		private System.Windows.Forms.Label 筋数;
		private System.Windows.Forms.Label 段数;
		private System.Windows.Forms.Label 開始札;
		private System.Windows.Forms.NumericUpDown 開始筋値;
		private System.Windows.Forms.Label 終了札;
		private System.Windows.Forms.NumericUpDown 開始段値;
		private System.Windows.Forms.NumericUpDown 終了筋値;
		private System.Windows.Forms.NumericUpDown 終了段値;
		private System.Windows.Forms.TableLayoutPanel 筋段字表有無格;
		private System.Windows.Forms.GroupBox 筋字表有無囲;
		private System.Windows.Forms.RadioButton 筋字表示無肢;
		private System.Windows.Forms.RadioButton 筋字表示有肢;
		private System.Windows.Forms.Label 筋字表有無札;
		private System.Windows.Forms.Label 段字表有無札;
		private System.Windows.Forms.GroupBox 段字表有無囲;
		private System.Windows.Forms.RadioButton 段字表示無肢;
		private System.Windows.Forms.RadioButton 段字表示有肢;
		private System.Windows.Forms.Label 受持表位置札;
		private System.Windows.Forms.GroupBox 攻持表有無囲;
		private System.Windows.Forms.RadioButton 攻方持駒表示無肢;
		private System.Windows.Forms.RadioButton 攻方持駒表示有肢;
		private System.Windows.Forms.Label 攻持表有無札;
		private System.Windows.Forms.GroupBox ル条手表有無囲;
		private System.Windows.Forms.RadioButton ルール表示無肢;
		private System.Windows.Forms.RadioButton ルール表示有肢;
		private System.Windows.Forms.GroupBox タイトル表示有無囲;
		private System.Windows.Forms.RadioButton タイトル表示無肢;
		private System.Windows.Forms.RadioButton タイトル表示有肢;
		private System.Windows.Forms.Label ル条手表有無札;
		private System.Windows.Forms.Label タイトル表示有無札;
		private System.Windows.Forms.GroupBox 注釈表示有無囲;
		private System.Windows.Forms.RadioButton 注釈表示無肢;
		private System.Windows.Forms.RadioButton 注釈表示有肢;
		private System.Windows.Forms.Label 注釈表示有無札;
		private System.Windows.Forms.GroupBox 盤面外枠線巾囲;
		private System.Windows.Forms.RadioButton 盤面外枠線巾3肢;
		private System.Windows.Forms.RadioButton 盤面外枠線巾2肢;
		private System.Windows.Forms.Label 盤面外枠線巾札;
		private System.Windows.Forms.Label 筋段開始数字札;
		private System.Windows.Forms.TableLayoutPanel 筋段開始数字囲;
		private System.Windows.Forms.Label 段開始数字札;
		private System.Windows.Forms.Label 筋開始数字札;
		private System.Windows.Forms.NumericUpDown 段開始数字値;
		private System.Windows.Forms.NumericUpDown 筋開始数字値;
	}
}
