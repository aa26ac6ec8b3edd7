/*
 * Asks the name of a new point of interest; an empty name or one already in the list is refused.
 */
using System.Collections.Generic;
using System.Media;

namespace BrareVio
{
    public class InputPoiNameForm : SntlCommonInputBox
    {
        private List<string> names;

        public InputPoiNameForm(string initialName, List<string> names)
            : base("Enter the name of the location.", "Location Name", 64, initialName)
        {
            this.names = names;
        }

        protected override bool CheckEmpty(string new_name)
        {
            if (new_name != "") return true;
            SystemSounds.Hand.Play();
            return false;
        }

        protected override bool CheckDuplication(string new_name)
        {
            if (!IsExist(new_name, names, InitialValue)) return true;
            SentinelMessage.Show(SntlMsgId.ExistLoactionName);
            return false;
        }
    }
}
