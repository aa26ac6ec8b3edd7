/*
 * The name box for a new, copied or renamed favorites list: an empty name and the name of
 * another list are refused.
 */
using System.Collections.Generic;

namespace BrareVio
{
    public class NewFaveFileForm : SntlCommonInputBox
    {
        /// <param name="initialName">The list's current name when renaming, else null.</param>
        public NewFaveFileForm(string initialName) : base("Enter the name of the favorites list.", 64, initialName)
        {
        }

        protected override bool CheckEmpty(string new_name)
        {
            if (new_name.Length > 0) return true;
            SentinelMessage.Show(SntlMsgId.EmptyName);
            return false;
        }

        protected override bool CheckDuplication(string new_name)
        {
            List<string> names = new List<string>();
            foreach (pf_FaveList f in Database.FavoriteDatabase.FaveDbConfig.FaveListArrary.List) names.Add(f.ToString());
            if (!IsExist(new_name, names, InitialValue)) return true;
            SentinelMessage.Show(SntlMsgId.ExistName);
            return false;
        }
    }
}
