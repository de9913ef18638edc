namespace Soldevio.PTA2
{
    partial class AuthorizationForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthorizationForm));
            this.logo = new System.Windows.Forms.PictureBox();
            this.externalAuthBackground = new System.ComponentModel.BackgroundWorker();
            this.labelForDelimeterOR = new System.Windows.Forms.Label();
            this.separator = new System.Windows.Forms.Label();
            this.logoPanel = new System.Windows.Forms.Panel();
            this.socialPanel = new System.Windows.Forms.Panel();
            this.socialBtnsTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.mainWrapper = new System.Windows.Forms.TableLayoutPanel();
            this.labelForError = new System.Windows.Forms.Label();
            this.credentialsPanel = new System.Windows.Forms.Panel();
            this.mainBtnsTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.loginBtn = new System.Windows.Forms.Button();
            this.registerLink = new System.Windows.Forms.LinkLabel();
            this.credentialsTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.usernameTextBox = new System.Windows.Forms.TextBox();
            this.labelForEmail = new System.Windows.Forms.Label();
            this.labelForPassword = new System.Windows.Forms.Label();
            this.vkLoginBtn = new System.PictureButton();
            this.fbLoginBtn = new System.PictureButton();
            this.googleLoginBtn = new System.PictureButton();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.logoPanel.SuspendLayout();
            this.socialPanel.SuspendLayout();
            this.socialBtnsTableLayout.SuspendLayout();
            this.mainWrapper.SuspendLayout();
            this.credentialsPanel.SuspendLayout();
            this.mainBtnsTableLayout.SuspendLayout();
            this.credentialsTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vkLoginBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbLoginBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.googleLoginBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // logo
            // 
            this.logo.BackColor = System.Drawing.SystemColors.Control;
            this.logo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logo.Image = global::Soldevio.PTA2.Properties.Resources.logo_full;
            this.logo.Location = new System.Drawing.Point(0, 0);
            this.logo.Margin = new System.Windows.Forms.Padding(0);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(300, 44);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logo.TabIndex = 5;
            this.logo.TabStop = false;
            // 
            // externalAuthBackground
            // 
            this.externalAuthBackground.DoWork += new System.ComponentModel.DoWorkEventHandler(this.externalAuthBackground_DoWork);
            this.externalAuthBackground.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.externalAuthBackground_RunWorkerCompleted);
            // 
            // labelForDelimeterOR
            // 
            this.labelForDelimeterOR.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelForDelimeterOR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelForDelimeterOR.Location = new System.Drawing.Point(135, 1);
            this.labelForDelimeterOR.Name = "labelForDelimeterOR";
            this.labelForDelimeterOR.Size = new System.Drawing.Size(32, 21);
            this.labelForDelimeterOR.TabIndex = 7;
            this.labelForDelimeterOR.Text = "или";
            this.labelForDelimeterOR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // separator
            // 
            this.separator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.separator.AutoSize = true;
            this.separator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.separator.Location = new System.Drawing.Point(-16, 12);
            this.separator.MaximumSize = new System.Drawing.Size(0, 2);
            this.separator.MinimumSize = new System.Drawing.Size(335, 2);
            this.separator.Name = "separator";
            this.separator.Size = new System.Drawing.Size(335, 2);
            this.separator.TabIndex = 11;
            // 
            // logoPanel
            // 
            this.logoPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.logoPanel.Controls.Add(this.logo);
            this.logoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPanel.Location = new System.Drawing.Point(0, 10);
            this.logoPanel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.logoPanel.Name = "logoPanel";
            this.logoPanel.Size = new System.Drawing.Size(300, 44);
            this.logoPanel.TabIndex = 14;
            // 
            // socialPanel
            // 
            this.socialPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.socialPanel.Controls.Add(this.labelForDelimeterOR);
            this.socialPanel.Controls.Add(this.socialBtnsTableLayout);
            this.socialPanel.Controls.Add(this.separator);
            this.socialPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.socialPanel.Location = new System.Drawing.Point(0, 176);
            this.socialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.socialPanel.Name = "socialPanel";
            this.socialPanel.Size = new System.Drawing.Size(300, 108);
            this.socialPanel.TabIndex = 17;
            // 
            // socialBtnsTableLayout
            // 
            this.socialBtnsTableLayout.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.socialBtnsTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.socialBtnsTableLayout.ColumnCount = 3;
            this.socialBtnsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.socialBtnsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.socialBtnsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.socialBtnsTableLayout.Controls.Add(this.vkLoginBtn, 1, 0);
            this.socialBtnsTableLayout.Controls.Add(this.fbLoginBtn, 2, 0);
            this.socialBtnsTableLayout.Controls.Add(this.googleLoginBtn, 0, 0);
            this.socialBtnsTableLayout.Location = new System.Drawing.Point(24, 22);
            this.socialBtnsTableLayout.Margin = new System.Windows.Forms.Padding(0);
            this.socialBtnsTableLayout.Name = "socialBtnsTableLayout";
            this.socialBtnsTableLayout.RowCount = 1;
            this.socialBtnsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.socialBtnsTableLayout.Size = new System.Drawing.Size(253, 75);
            this.socialBtnsTableLayout.TabIndex = 18;
            // 
            // mainWrapper
            // 
            this.mainWrapper.AutoSize = true;
            this.mainWrapper.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainWrapper.ColumnCount = 1;
            this.mainWrapper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.mainWrapper.Controls.Add(this.labelForError, 0, 1);
            this.mainWrapper.Controls.Add(this.logoPanel, 0, 0);
            this.mainWrapper.Controls.Add(this.socialPanel, 0, 3);
            this.mainWrapper.Controls.Add(this.credentialsPanel, 0, 2);
            this.mainWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainWrapper.Location = new System.Drawing.Point(15, 5);
            this.mainWrapper.Name = "mainWrapper";
            this.mainWrapper.RowCount = 4;
            this.mainWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainWrapper.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainWrapper.Size = new System.Drawing.Size(300, 284);
            this.mainWrapper.TabIndex = 18;
            // 
            // labelForError
            // 
            this.labelForError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelForError.AutoSize = true;
            this.labelForError.BackColor = System.Drawing.SystemColors.Control;
            this.labelForError.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelForError.ForeColor = System.Drawing.Color.Red;
            this.labelForError.Location = new System.Drawing.Point(10, 54);
            this.labelForError.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.labelForError.Name = "labelForError";
            this.labelForError.Size = new System.Drawing.Size(287, 17);
            this.labelForError.TabIndex = 9;
            this.labelForError.Text = "Error message";
            // 
            // credentialsPanel
            // 
            this.credentialsPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.credentialsPanel.Controls.Add(this.mainBtnsTableLayout);
            this.credentialsPanel.Controls.Add(this.credentialsTableLayout);
            this.credentialsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.credentialsPanel.Location = new System.Drawing.Point(3, 74);
            this.credentialsPanel.Name = "credentialsPanel";
            this.credentialsPanel.Size = new System.Drawing.Size(294, 99);
            this.credentialsPanel.TabIndex = 15;
            // 
            // mainBtnsTableLayout
            // 
            this.mainBtnsTableLayout.AutoSize = true;
            this.mainBtnsTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainBtnsTableLayout.ColumnCount = 2;
            this.mainBtnsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.mainBtnsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.mainBtnsTableLayout.Controls.Add(this.loginBtn, 0, 0);
            this.mainBtnsTableLayout.Controls.Add(this.registerLink, 1, 0);
            this.mainBtnsTableLayout.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainBtnsTableLayout.Location = new System.Drawing.Point(0, 58);
            this.mainBtnsTableLayout.Name = "mainBtnsTableLayout";
            this.mainBtnsTableLayout.RowCount = 1;
            this.mainBtnsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainBtnsTableLayout.Size = new System.Drawing.Size(294, 41);
            this.mainBtnsTableLayout.TabIndex = 18;
            // 
            // loginBtn
            // 
            this.loginBtn.AutoSize = true;
            this.loginBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.loginBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loginBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.loginBtn.Location = new System.Drawing.Point(7, 7);
            this.loginBtn.Margin = new System.Windows.Forms.Padding(7);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(103, 27);
            this.loginBtn.TabIndex = 4;
            this.loginBtn.Text = "Войти";
            this.loginBtn.UseVisualStyleBackColor = true;
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // registerLink
            // 
            this.registerLink.AutoSize = true;
            this.registerLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registerLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.registerLink.LinkColor = System.Drawing.Color.Green;
            this.registerLink.Location = new System.Drawing.Point(120, 0);
            this.registerLink.Name = "registerLink";
            this.registerLink.Size = new System.Drawing.Size(171, 41);
            this.registerLink.TabIndex = 8;
            this.registerLink.TabStop = true;
            this.registerLink.Text = "Зарегистрироваться";
            this.registerLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.registerLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.registerLink_LinkClicked);
            // 
            // credentialsTableLayout
            // 
            this.credentialsTableLayout.AutoSize = true;
            this.credentialsTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.credentialsTableLayout.ColumnCount = 2;
            this.credentialsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.credentialsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.credentialsTableLayout.Controls.Add(this.passwordTextBox, 1, 1);
            this.credentialsTableLayout.Controls.Add(this.usernameTextBox, 1, 0);
            this.credentialsTableLayout.Controls.Add(this.labelForEmail, 0, 0);
            this.credentialsTableLayout.Controls.Add(this.labelForPassword, 0, 1);
            this.credentialsTableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.credentialsTableLayout.Location = new System.Drawing.Point(0, 0);
            this.credentialsTableLayout.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.credentialsTableLayout.Name = "credentialsTableLayout";
            this.credentialsTableLayout.RowCount = 2;
            this.credentialsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.credentialsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.credentialsTableLayout.Size = new System.Drawing.Size(294, 58);
            this.credentialsTableLayout.TabIndex = 18;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.passwordTextBox.Location = new System.Drawing.Point(97, 32);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(194, 23);
            this.passwordTextBox.TabIndex = 1;
            this.passwordTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CredentialsTextBox_KeyUp);
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.usernameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.usernameTextBox.Location = new System.Drawing.Point(97, 3);
            this.usernameTextBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.usernameTextBox.Name = "usernameTextBox";
            this.usernameTextBox.Size = new System.Drawing.Size(194, 23);
            this.usernameTextBox.TabIndex = 0;
            this.usernameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CredentialsTextBox_KeyUp);
            // 
            // labelForEmail
            // 
            this.labelForEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelForEmail.AutoSize = true;
            this.labelForEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelForEmail.Location = new System.Drawing.Point(7, 6);
            this.labelForEmail.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
            this.labelForEmail.Name = "labelForEmail";
            this.labelForEmail.Size = new System.Drawing.Size(77, 17);
            this.labelForEmail.TabIndex = 2;
            this.labelForEmail.Text = "Email:";
            this.labelForEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelForPassword
            // 
            this.labelForPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelForPassword.AutoSize = true;
            this.labelForPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelForPassword.Location = new System.Drawing.Point(7, 35);
            this.labelForPassword.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
            this.labelForPassword.Name = "labelForPassword";
            this.labelForPassword.Size = new System.Drawing.Size(77, 17);
            this.labelForPassword.TabIndex = 3;
            this.labelForPassword.Text = "Password: ";
            this.labelForPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vkLoginBtn
            // 
            this.vkLoginBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.vkLoginBtn.Image = ((System.Drawing.Image)(resources.GetObject("vkLoginBtn.Image")));
            this.vkLoginBtn.Location = new System.Drawing.Point(97, 8);
            this.vkLoginBtn.Margin = new System.Windows.Forms.Padding(0);
            this.vkLoginBtn.Name = "vkLoginBtn";
            this.vkLoginBtn.Size = new System.Drawing.Size(58, 58);
            this.vkLoginBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.vkLoginBtn.TabIndex = 10;
            this.vkLoginBtn.TabStop = false;
            this.vkLoginBtn.TooltipText = "";
            this.vkLoginBtn.Click += new System.EventHandler(this.vkLoginBtn_Click);
            this.vkLoginBtn.MouseEnter += new System.EventHandler(this.SocialBtns_MouseEnter);
            this.vkLoginBtn.MouseLeave += new System.EventHandler(this.SocialBtns_MouseLeave);
            // 
            // fbLoginBtn
            // 
            this.fbLoginBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fbLoginBtn.Image = ((System.Drawing.Image)(resources.GetObject("fbLoginBtn.Image")));
            this.fbLoginBtn.Location = new System.Drawing.Point(181, 8);
            this.fbLoginBtn.Margin = new System.Windows.Forms.Padding(0);
            this.fbLoginBtn.Name = "fbLoginBtn";
            this.fbLoginBtn.Size = new System.Drawing.Size(58, 58);
            this.fbLoginBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.fbLoginBtn.TabIndex = 12;
            this.fbLoginBtn.TabStop = false;
            this.fbLoginBtn.TooltipText = "";
            this.fbLoginBtn.Click += new System.EventHandler(this.fbLoginBtn_Click);
            this.fbLoginBtn.MouseEnter += new System.EventHandler(this.SocialBtns_MouseEnter);
            this.fbLoginBtn.MouseLeave += new System.EventHandler(this.SocialBtns_MouseLeave);
            // 
            // googleLoginBtn
            // 
            this.googleLoginBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.googleLoginBtn.Image = global::Soldevio.PTA2.Properties.Resources.logo_google1;
            this.googleLoginBtn.Location = new System.Drawing.Point(11, 6);
            this.googleLoginBtn.Margin = new System.Windows.Forms.Padding(0);
            this.googleLoginBtn.Name = "googleLoginBtn";
            this.googleLoginBtn.Size = new System.Drawing.Size(62, 62);
            this.googleLoginBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.googleLoginBtn.TabIndex = 13;
            this.googleLoginBtn.TabStop = false;
            this.googleLoginBtn.TooltipText = "";
            this.googleLoginBtn.Click += new System.EventHandler(this.googleLoginBtn_Click);
            this.googleLoginBtn.MouseEnter += new System.EventHandler(this.SocialBtns_MouseEnter);
            this.googleLoginBtn.MouseLeave += new System.EventHandler(this.SocialBtns_MouseLeave);
            // 
            // AuthorizationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(330, 294);
            this.Controls.Add(this.mainWrapper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(325, 300);
            this.Name = "AuthorizationForm";
            this.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Authorization";
            this.Activated += new System.EventHandler(this.AuthorizationForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AuthorizationForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.logoPanel.ResumeLayout(false);
            this.socialPanel.ResumeLayout(false);
            this.socialPanel.PerformLayout();
            this.socialBtnsTableLayout.ResumeLayout(false);
            this.socialBtnsTableLayout.PerformLayout();
            this.mainWrapper.ResumeLayout(false);
            this.mainWrapper.PerformLayout();
            this.credentialsPanel.ResumeLayout(false);
            this.credentialsPanel.PerformLayout();
            this.mainBtnsTableLayout.ResumeLayout(false);
            this.mainBtnsTableLayout.PerformLayout();
            this.credentialsTableLayout.ResumeLayout(false);
            this.credentialsTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vkLoginBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbLoginBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.googleLoginBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox logo;
        private System.ComponentModel.BackgroundWorker externalAuthBackground;
        private System.Windows.Forms.Label labelForDelimeterOR;
        private System.PictureButton vkLoginBtn;
        private System.Windows.Forms.Label separator;
        private System.PictureButton fbLoginBtn;
        private System.PictureButton googleLoginBtn;
        private System.Windows.Forms.Panel logoPanel;
        private System.Windows.Forms.Panel socialPanel;
        private System.Windows.Forms.TableLayoutPanel socialBtnsTableLayout;
        private System.Windows.Forms.TableLayoutPanel mainWrapper;
        private System.Windows.Forms.Label labelForError;
        private System.Windows.Forms.Panel credentialsPanel;
        private System.Windows.Forms.TableLayoutPanel mainBtnsTableLayout;
        private System.Windows.Forms.Button loginBtn;
        private System.Windows.Forms.LinkLabel registerLink;
        private System.Windows.Forms.TableLayoutPanel credentialsTableLayout;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.TextBox usernameTextBox;
        private System.Windows.Forms.Label labelForEmail;
        private System.Windows.Forms.Label labelForPassword;
    }
}
