/*
 * Asks the user for one line of text in a modal dialog whose logic sits in an input-text
 * controller and model built after the controls exist. The form passes OK clicks and text edits to
 * the controller. In return, it exposes setters for the title, message, error text and OK button
 * state. The OK button has no DialogResult, so closing on OK is left to the controller. Cancel is
 * both the form's CancelButton and a DialogResult.Cancel button, so Esc or Cancel closes the
 * dialog without asking the controller. The IDialog members wrap the Form's own methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVIVAN.MindWiki.Forms;

namespace MindWikiClientLite.Forms
{
    public class FormInputText : Form, IInputTextDialog, IXVIVAN.Common.IDialog
    {
        #region recources
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textBoxInputText;
        private System.Windows.Forms.Label labelErrorMessage;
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
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxInputText = new System.Windows.Forms.TextBox();
            this.labelErrorMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(290, 79);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "$[LABEL_OK]";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(396, 79);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "$[LABEL_CANCEL]";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(131, 12);
            this.labelMessage.TabIndex = 3;
            this.labelMessage.Text = "$[MSG_INPUT_TEXT]";
            // 
            // textBoxInputText
            // 
            this.textBoxInputText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInputText.Location = new System.Drawing.Point(12, 30);
            this.textBoxInputText.Name = "textBoxInputText";
            this.textBoxInputText.Size = new System.Drawing.Size(484, 21);
            this.textBoxInputText.TabIndex = 0;
            this.textBoxInputText.TextChanged += new System.EventHandler(this.textBoxInputText_TextChanged);
            // 
            // labelErrorMessage
            // 
            this.labelErrorMessage.AutoSize = true;
            this.labelErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.labelErrorMessage.Location = new System.Drawing.Point(12, 54);
            this.labelErrorMessage.Name = "labelErrorMessage";
            this.labelErrorMessage.Size = new System.Drawing.Size(89, 12);
            this.labelErrorMessage.TabIndex = 4;
            this.labelErrorMessage.Text = "Error Message";
            this.labelErrorMessage.Visible = false;
            // 
            // FormInputText
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(508, 121);
            this.ControlBox = false;
            this.Controls.Add(this.labelErrorMessage);
            this.Controls.Add(this.textBoxInputText);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Name = "FormInputText";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "$[LABEL_INPUT_TEXT]";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region fields

        private IInputTextDialogController m_controller;
        private IInputTextDialogModel m_model;
        #endregion
        #region construct

        public FormInputText()
        {
            InitializeComponent();

            // Initialize recources
            if (IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger != null)
            {
                IXVIVAN.Common.Singleton<IXVIVAN.Common.Resource.ResourceManager>.Instance.ResourceChanger.Change(this);
            }

            m_model = new IXVIVAN.MindWiki.Client.Forms.InputTextDialogModel();
            // Built after resources are applied, so the controller sees localized texts. It
            // receives this form and the model.
            m_controller = new IXVIVAN.MindWiki.Client.Forms.InputTextDialogController(this, m_model);
        }
        #endregion
        #region UI event handler

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // This click does not close the dialog by itself; buttonOK has no DialogResult.
            m_controller.OnOKButtonClicked();
        }

        private void textBoxInputText_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, including a different value assigned through InputText.
            m_controller.OnTextChanged();
        }
        #endregion
        #region IInputTextDialog members

        public IInputTextDialogController Controller
        {
            get { return m_controller; }
        }

        public IInputTextDialogModel Model
        {
            get { return m_model; }
        }

        public string Title
        {
            set { this.Text = value; }
        }

        public string Message
        {
            set { labelMessage.Text = value; }
        }

        public string InputText
        {
            get { return textBoxInputText.Text; }
            set { textBoxInputText.Text = value; }
        }

        public string ErrorMessage
        {
            set
            {
                // Null hides the label and leaves its old text in place. Any other value, even an
                // empty one, shows the label in red with that text.
                if (value == null)
                {
                    labelErrorMessage.Visible = false;
                    return;
                }
                labelErrorMessage.Visible = true;
                labelErrorMessage.Text = value; 
            }
        }

        public bool EnabledOKButton
        {
            get
            {
                return buttonOK.Enabled;
            }
            set
            {
                buttonOK.Enabled = value;
            }
        }
        #endregion
        #region IXVIVAN.Common.IDialog members

        DialogResult IXVIVAN.Common.IDialog.ShowDialog()
        {
            // Calls Form.ShowDialog, which blocks until DialogResult is set or the form is closed.
            return ShowDialog();
        }

        void IXVIVAN.Common.IDialog.Close()
        {
            Close();
        }

        DialogResult IXVIVAN.Common.IDialog.DialogResult
        {
            get { return DialogResult; }
            // On a modal form, setting any value other than None closes the dialog with that
            // result.
            set { DialogResult = value; }
        }
        #endregion
    }
}
