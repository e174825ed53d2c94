using System;
using System.Windows.Forms;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleManager.BLL
{
    /// <summary>
    /// Holds the application-wide security mode and raises events so the UI can prompt for a
    /// password; the mode starts as ReadOnly until Initialize or a successful authentication
    /// changes it.
    /// </summary>
    public static class DatabaseSecurity
    {
        #region Events & Event Delegates

        /// <summary>
        /// Handlers are expected to show a password prompt and set Mode to Modify on success; the
        /// callers only read Mode afterwards.
        /// </summary>
        public delegate void AuthenticateUserHandler(object sender, AuthenticateUserEventArgs e);
        public static event AuthenticateUserHandler AuthenticateUser;

        public static event System.EventHandler ModeChanged;

        #endregion


        #region Class Member Methods

        /// <summary>
        /// Checks the state of the database to check if
        /// a password is enabled for the database.  If it
        /// is disabled (no value in the SystemParams 
        /// table), the authentication dialog box will not
        /// be shown.
        /// </summary>
        public static void Initialize()
        {
            // With no password configured the dialog is skipped entirely and the app runs in
            // modify mode.
            if (!passwordRequired())
            {
                // if no password required, always enter modify mode
                Mode = SecurityMode.Modify;
                return;
            }
            
            if (AuthenticateUser != null)
            {
                // Sender is null; the true flag lets a handler log in without prompting at
                // startup.
                AuthenticateUser(null, new AuthenticateUserEventArgs(true));
            }
        }

        /// <summary>
        /// Returns true when already in modify mode; otherwise asks the user whether to enter the
        /// password now and returns whether the mode became Modify.
        /// </summary>
        public static bool CheckAuthorizationToModify()
        {
            // true if OK to modify
            if (Mode == SecurityMode.Modify)
            {
                return true;
            }

            string message =
                "You are currently accessing " + System.Windows.Forms.Application.ProductName + " in Read-Only mode." + Environment.NewLine +
                    "You must enter a password to perform this operation." + Environment.NewLine + Environment.NewLine +
                    "Do you want to enter the password now?";
            string caption = "Read-Only Mode";

            bool answer = MessageBoxYesNoQuestion.Show(message, caption) == DialogResult.Yes;
            if (answer && AuthenticateUser != null)
            {
                // Auto-login is disabled here so an explicit operation always gets a real prompt.
                AuthenticateUser(null, new AuthenticateUserEventArgs(false));
            }

            // return false to break out
            return Mode == SecurityMode.Modify;
        }

        /// <summary>
        /// A password is required only when the PasswordToModify row exists and its value is not
        /// NULL; a missing row counts as no password.
        /// </summary>
        private static bool passwordRequired()
        {
            SystemParams parms = new SystemParams();
            parms.Where.ParameterKey.Value = "PasswordToModify";
            parms.Where.ParameterKey.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            parms.Query.Load();

            // if no row exists for the param, just exit
            if (parms.RowCount == 0)
            {
                return false;
            }

            // if NULL, no password required
            return !parms.IsColumnNull("ParameterValue");
        }

        /// <summary>
        /// Compares the stored value with the new hash; with no row, only a non-empty hash counts
        /// as a change, so an empty hash with no row returns false.
        /// </summary>
        public static bool PasswordChanged(string newPasswordHash)
        {
            SystemParams parms = new SystemParams();
            parms.Where.ParameterKey.Value = "PasswordToModify";
            parms.Where.ParameterKey.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            parms.Query.Load();
            // if no row, a change only if something typed in
            if (parms.RowCount == 0)
            {
                return newPasswordHash.Length > 0;
            }
            // When the row exists, any difference counts, including clearing the password.
            return parms.ParameterValue != newPasswordHash;
        }

        #endregion


        #region Class Properties

        private static SecurityMode mode = SecurityMode.ReadOnly;
        public static SecurityMode Mode
        {
            set
            {
                // ModeChanged fires only on an actual change, so setting the same mode twice
                // raises no event.
                bool changed = (mode != value);

                mode = value;
                if (changed && ModeChanged != null)
                {
                    // Both sender and args are null, so handlers must read DatabaseSecurity.Mode
                    // rather than the arguments.
                    ModeChanged(null, null);

                }
            }
            get { return mode; }
        }

        #endregion
    }


    /// <summary>
    /// Carries whether the handler may authenticate without showing a prompt.
    /// </summary>
    public class AuthenticateUserEventArgs : System.EventArgs
    {
        private bool autoLoginEnabled;
        public AuthenticateUserEventArgs(bool autoLoginEnabled)
        {
            this.AutoLoginEnabled = autoLoginEnabled;
        }

        public bool AutoLoginEnabled
        {
            set { autoLoginEnabled = value; }
            get { return autoLoginEnabled; }
        }
    }

}
