/*
 * Controller for a text input dialog. OK closes the view with an OK result. Each text change
 * checks the input against the model's validator, shows the validator's error message and enables
 * OK only when there is no error.
 */
using IXVIVAN.MindWiki.Forms;
using System.Windows.Forms;

namespace IXVIVAN.MindWiki.Client.Forms
{
    public class InputTextDialogController : IInputTextDialogController
    {
        private IInputTextDialog mView;
        private IInputTextDialogModel mModel;

        public InputTextDialogController(IInputTextDialog dialog, IInputTextDialogModel model) {
            mView = dialog;
            mModel = model;
        }

        #region InputTextDialogController Members
        public void OnOKButtonClicked() {
            mView.DialogResult = System.Windows.Forms.DialogResult.OK;
            mView.Close();
        }

        public void OnTextChanged() {
            // With no validator, every text counts as valid, so the error is cleared and OK stays
            // enabled.
            string errorMessage = null;
            if (mModel.StringValidater != null) {
                if (!mModel.StringValidater.Validate(mView.InputText)) {
                    errorMessage = mModel.StringValidater.InvalidErrorMessage;
                }
            }
            mView.ErrorMessage = errorMessage;
            mView.EnabledOKButton = (errorMessage == null);
        }
        #endregion
    }
}
