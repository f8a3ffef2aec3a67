/*
 * Supplies the value of the $W$ parameter by showing a DynamicInput dialog titled with the given
 * notes and returning its EncodedInput as the output.
 */
using ExtensionsFramework.Interfaces;
using System.Windows.Forms;
using System.Web;

namespace CodeByHeart.Parameters
{
    public class WordParameter:IParameter
    {
        #region IParameter 成员

        string IParameter.Variable
        {
            get { return "$W$"; }
        }


        string IParameter.Description
        {
            get { return "替换为用户输入的文本，并进行URL编码"; }
        }

        bool IParameter.GetValue(string magicWordNotes, out string output)
        {
            output=string.Empty;
            Forms.DynamicInput di = new CodeByHeart.Forms.DynamicInput();
            di.Title = magicWordNotes;
            // Only Cancel reports failure. OK yields the input, and any other result still returns
            // true with an empty output.
            switch (di.ShowDialog())
            {
                case DialogResult.OK:
                    output = di.EncodedInput;
                    break;
                case DialogResult.Cancel:
                    return false;
                default:
                    break;
            }
            return true;
        }

        #endregion
    }
}
