using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using BravaTo.NET.Entities;

namespace IxveNo 
    {
    public static class ValidationHelpers
        {
        // this is an extention to the text box class so if we want to add additional validation to text boxes in the future,
        // we only need to update the class and the rest of the application will be updated
        public static bool ValidateText(this UltraTextEditor txt, string msg)
            {
            // An empty field shows msg and takes focus so the user can fill it in; callers should
            // stop on false.
            if (txt.Text.IsNullOrEmpty()) 
                {
                MessageBox.Show(msg);
                txt.Focus();
                return false;
                }
                return true;
            }
        }
    }
