/*
 * Every message the program shows, by id, and the message boxes that show them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    /// <summary>
    /// The level picks the box. Confirm gives OK and Cancel with a question icon, Warning and Error
    /// give OK with their own icons, and Information, like any other value, gives OK with the
    /// information icon.
    /// </summary>
    public enum SntlMsgLevel { Information, Warning, Error, Confirm }

    /// <summary>
    /// Each id needs a matching Add in the static constructor, and every id here has one. An id
    /// added without one makes GetMessage and Show throw KeyNotFoundException.
    /// </summary>
    public enum SntlMsgId
    {
        BigFavoritesList, CompleteExportHpe, CompleteExptortKml, CompleteImportHpe, ConfirmDeleteFavoriteList,
        ConfirmRestoreSetting, ConfirmRestoreSetting2nd, ErrorNonSelectedCell, ExistLoactionName, ExistName,
        FailureCopy, FailureCopyFaveList, FailureCreateFaveList, FailureCreateNew, FailureExportHpe,
        FailureGoogleEarth, FailureImportHpe, FailureLoad, FailureLoadProfile, FailureOperation, FailurePaste,
        FailureRemoveFaveList, FailureRenameFaveList, FailureSave, FailureSaveProfile, FirstStartupMessage,
        InvalidAscii, InvalidFrequency, InvalidLocation, InvalidTgid, OverDownLoadListsWriteHp,
        OverFaveListDownload, OverLength, OverLimit, SaveConfirm,
        FailureUpdate,
        NoHpDrive, CompleteReadHp, CompleteWriteHp, CompleteRestoreSetting, LowSdFreeSpace,
        EmptyName, InvalidName,
        FailureExportKml,
        UnknownZipCode,
    }

    public static class SentinelMessage
    {
        /// <summary>
        /// Maps each id to its default level and its text; it is filled once by the static
        /// constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<SntlMsgId, KeyValuePair<SntlMsgLevel, string>> Messages =
            new Dictionary<SntlMsgId, KeyValuePair<SntlMsgLevel, string>>();

        /// <summary>
        /// Uses the indexer, so registering an id twice keeps the later level and text instead of
        /// throwing.
        /// </summary>
        private static void Add(SntlMsgId id, SntlMsgLevel level, string text)
        {
            Messages[id] = new KeyValuePair<SntlMsgLevel, string>(level, text);
        }

        /// <summary>
        /// Runs before the first use of the class, so the table is full before any Show or
        /// GetMessage call.
        /// </summary>
        static SentinelMessage()
        {
            Add(SntlMsgId.BigFavoritesList, SntlMsgLevel.Warning, "The favorites list is larger than 1 MB. The scanner may be slow to load it.");
            Add(SntlMsgId.CompleteExportHpe, SntlMsgLevel.Information, "The favorites list was exported.");
            Add(SntlMsgId.CompleteExptortKml, SntlMsgLevel.Information, "The KML file was exported.");
            Add(SntlMsgId.CompleteImportHpe, SntlMsgLevel.Information, "The file was imported.");
            Add(SntlMsgId.ConfirmDeleteFavoriteList, SntlMsgLevel.Confirm, "Remove the selected items from the favorites lists?");
            // Both use Confirm, so each box offers OK and Cancel; this class shows one box at a
            // time and leaves any order between them to the caller.
            Add(SntlMsgId.ConfirmRestoreSetting, SntlMsgLevel.Confirm, "All user data on the scanner will be erased. Continue?");
            Add(SntlMsgId.ConfirmRestoreSetting2nd, SntlMsgLevel.Confirm, "The erased data cannot be restored. Erase the user data now?");
            Add(SntlMsgId.ErrorNonSelectedCell, SntlMsgLevel.Error, "No cell is selected.");
            Add(SntlMsgId.ExistLoactionName, SntlMsgLevel.Error, "A location with this name already exists.");
            Add(SntlMsgId.ExistName, SntlMsgLevel.Error, "This name is already used.");
            Add(SntlMsgId.FailureCopy, SntlMsgLevel.Error, "Copying failed.");
            Add(SntlMsgId.FailureCopyFaveList, SntlMsgLevel.Error, "The favorites list could not be copied.");
            Add(SntlMsgId.FailureCreateFaveList, SntlMsgLevel.Error, "The favorites list could not be created.");
            Add(SntlMsgId.FailureCreateNew, SntlMsgLevel.Error, "The profile could not be created.");
            Add(SntlMsgId.FailureExportHpe, SntlMsgLevel.Error, "The favorites list could not be exported.");
            Add(SntlMsgId.FailureGoogleEarth, SntlMsgLevel.Error, "The KML file could not be opened.");
            Add(SntlMsgId.FailureImportHpe, SntlMsgLevel.Error, "The file could not be imported.");
            Add(SntlMsgId.FailureLoad, SntlMsgLevel.Error, "A data file could not be read.");
            Add(SntlMsgId.FailureLoadProfile, SntlMsgLevel.Error, "The profile could not be opened.");
            Add(SntlMsgId.FailureOperation, SntlMsgLevel.Error, "The operation failed.");
            Add(SntlMsgId.FailurePaste, SntlMsgLevel.Error, "Pasting failed.");
            Add(SntlMsgId.FailureRemoveFaveList, SntlMsgLevel.Error, "The items could not be removed.");
            Add(SntlMsgId.FailureRenameFaveList, SntlMsgLevel.Error, "The favorites list could not be renamed.");
            Add(SntlMsgId.FailureSave, SntlMsgLevel.Error, "Saving failed.");
            Add(SntlMsgId.FailureSaveProfile, SntlMsgLevel.Error, "The profile could not be saved.");
            Add(SntlMsgId.FirstStartupMessage, SntlMsgLevel.Confirm, "This is the first start. Download the newest firmware and database now?");
            Add(SntlMsgId.InvalidAscii, SntlMsgLevel.Error, "Only ASCII characters can be used.");
            // The range is only text; no value is checked in this class.
            Add(SntlMsgId.InvalidFrequency, SntlMsgLevel.Error, "The frequency is out of range (25 - 1300 MHz).");
            Add(SntlMsgId.InvalidLocation, SntlMsgLevel.Error, "The location is not valid.");
            Add(SntlMsgId.InvalidTgid, SntlMsgLevel.Error, "The TGID is not valid for this system.");
            Add(SntlMsgId.OverDownLoadListsWriteHp, SntlMsgLevel.Warning, "More than 256 favorites lists are set to download. Turn some off before writing to the scanner.");
            Add(SntlMsgId.OverFaveListDownload, SntlMsgLevel.Warning, "At most 256 favorites lists can be set to download.");
            Add(SntlMsgId.OverLength, SntlMsgLevel.Error, "The text is too long.");
            Add(SntlMsgId.OverLimit, SntlMsgLevel.Error, "The value is over the limit.");
            Add(SntlMsgId.SaveConfirm, SntlMsgLevel.Confirm, "The data has been changed. Save the changes?");
            Add(SntlMsgId.FailureUpdate, SntlMsgLevel.Error, "The update could not be downloaded from the update server. Nothing was changed.");
            Add(SntlMsgId.NoHpDrive, SntlMsgLevel.Error, "No scanner is selected. Connect the scanner to the PC and choose its drive.");
            Add(SntlMsgId.CompleteReadHp, SntlMsgLevel.Information, "The data was read from the scanner.");
            Add(SntlMsgId.CompleteWriteHp, SntlMsgLevel.Information, "The data was written to the scanner.");
            Add(SntlMsgId.CompleteRestoreSetting, SntlMsgLevel.Information, "The user data on the scanner was cleared.");
            // The 256 MB in the text is fixed. SntlFile.CheckSdFreeSpace compares with
            // define.LowSpaceSize and passes the free megabytes as the detail line.
            Add(SntlMsgId.LowSdFreeSpace, SntlMsgLevel.Warning, "The scanner's memory card has less than 256 MB free. Free space on it before updating.");
            Add(SntlMsgId.EmptyName, SntlMsgLevel.Error, "Enter a name.");
            // The listed characters are the ones FileLib.ForceValidFileName replaces from its own
            // list.
            Add(SntlMsgId.InvalidName, SntlMsgLevel.Error, "The name cannot be used as a folder name (\\ / : * ? \" < > | or only dots).");
            Add(SntlMsgId.FailureExportKml, SntlMsgLevel.Error, "The KML file could not be exported.");
            Add(SntlMsgId.UnknownZipCode, SntlMsgLevel.Error, "The ZIP/postal code was not found.");
        }

        /// <summary>Shows the box; tests replace it to answer without a window.</summary>
        internal static Func<string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowBox =
            (text, buttons, icon) => MessageBox.Show(text, define.ApplicationName, buttons, icon);

        /// <summary>
        /// Returns only the text; the level is ignored.
        /// </summary>
        public static string GetMessage(SntlMsgId id)
        {
            return Messages[id].Value;
        }

        /// <summary>
        /// Uses the level registered with the id; for example, FailureSave shows an OK box with the
        /// error icon.
        /// </summary>
        public static DialogResult Show(SntlMsgId id)
        {
            return Show(id, Messages[id].Key);
        }

        /// <summary>
        /// Overrides the registered level: FailureOperation passed with Warning shows the same text
        /// with the warning icon.
        /// </summary>
        public static DialogResult Show(SntlMsgId id, SntlMsgLevel level)
        {
            return Show(GetMessage(id), level);
        }

        /// <summary>
        /// Adds detail on its own line after the text and keeps the registered level. For
        /// LowSdFreeSpace with "100 MB", the box shows the warning, a line break, then 100 MB.
        /// </summary>
        public static DialogResult Show(SntlMsgId id, string detail)
        {
            return Show(GetMessage(id) + Environment.NewLine + detail, Messages[id].Key);
        }

        /// <summary>
        /// All public overloads end here. Every box in this class goes through ShowBox, so
        /// replacing it answers each message without a window.
        /// </summary>
        private static DialogResult Show(string text, SntlMsgLevel level)
        {
            switch (level)
            {
                case SntlMsgLevel.Confirm: return ShowBox(text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                case SntlMsgLevel.Warning: return ShowBox(text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                case SntlMsgLevel.Error: return ShowBox(text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                default: return ShowBox(text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Asks whether to save the changed data; Yes saves it.</summary>
        public static DialogResult ShowSaveConfirmDialog()
        {
            // Bypasses the level table to offer Yes, No and Cancel. Only Yes saves, through
            // Database.Save, before the answer is returned; No and Cancel save nothing.
            DialogResult ret = ShowBox(GetMessage(SntlMsgId.SaveConfirm), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (ret == DialogResult.Yes) Database.Save();
            return ret;
        }

        /// <summary>Asks whether to save a changed favorites list; No without asking when nothing changed.</summary>
        public static DialogResult ShowSaveFle_ConfirmDialog(FavoriteRoot list)
        {
            // Unlike ShowSaveConfirmDialog, Yes saves nothing here, so the caller must save. When
            // neither the list nor the favorites database is modified, No comes back with no box
            // shown.
            if (!list.Modified && !Database.FavoriteDatabase.IsModified()) return DialogResult.No;
            return ShowBox(GetMessage(SntlMsgId.SaveConfirm), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}
