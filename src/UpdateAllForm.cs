/*
 * Update all: the newest firmware onto the scanner's card, then the master database into the
 * program folder (UpdateForm does the work).
 */
namespace BrareVio
{
    public class UpdateAllForm : UpdateForm
    {
        public UpdateAllForm() : base("Update Firmware and Master HPDB", true, true)
        {
        }
    }
}
