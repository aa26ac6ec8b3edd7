/*
 * The name box of File > New: a new profile's name, which becomes its folder's name.
 */
namespace BrareVio
{
    public class NewProfileForm : SntlCommonInputBox
    {
        public NewProfileForm() : base("Enter the name of the new profile.")
        {
        }

        /// <summary>Runs the checks of the OK button; each refusal shows its message.</summary>
        internal bool IsNewName(string name)
        {
            return CheckEmpty(name) && CheckLength(name) && CheckCharacterCodes(name)
                && CheckValied(name) && CheckDuplication(name);
        }

        protected override bool CheckEmpty(string new_name)
        {
            if (new_name.Length == 0)
            {
                SentinelMessage.Show(SntlMsgId.EmptyName);
                return (false);
            }
            return (true);
        }

        /// <summary>The name must be a folder name as it stands.</summary>
        protected override bool CheckValied(string new_name)
        {
            if (FileLib.ForceValidFileName(new_name) != new_name || new_name.Trim('.').Length == 0)
            {
                SentinelMessage.Show(SntlMsgId.InvalidName);
                return (false);
            }
            return (true);
        }

        protected override bool CheckDuplication(string new_name)
        {
            if (IsExist(new_name, SntlFile.GetProfileNames(), null, true))
            {
                SentinelMessage.Show(SntlMsgId.ExistName);
                return (false);
            }
            return (true);
        }
    }
}
