/*
 * Update Master HPDB: the master database from the download server into the program folder when
 * the server's is newer (UpdateForm does the work).
 */
namespace BrareVio
{
    public class UpdateHpdbForm : UpdateForm
    {
        public UpdateHpdbForm() : base("Update Master HPDB", false, true)
        {
        }
    }
}
