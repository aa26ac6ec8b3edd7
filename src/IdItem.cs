/*
 * The identifier of a record, written as "<IdName>=<number>" (for example "SrchId=3").
 */
namespace BrareVio
{
    public class IdItem : ItemClass
    {
        /// <summary>
        /// Stays MaxId until a file value is read.
        /// </summary>
        private ID_TYPE idType = ID_TYPE.MaxId;
        private int idValue;

        public IdItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "ID";
        }

        public ID_TYPE IdType { get { return idType; } set { idType = value; } }
        public int Value { get { return idValue; } set { idValue = value; } }

        public override string ToString() { return hpdblib.GetIdString(idType) + "=" + idValue; }

        public override void FromHpdb(string sz)
        {
            // Null is read as empty text. "SrchId=3" splits into the name and 3. Text without '='
            // or without an integer after it leaves both the type and the value unchanged.
            string[] pt = (sz ?? "").Split('=');
            int v;
            if (pt.Length > 1 && int.TryParse(pt[1], out v))
            {
                idType = hpdblib.MatchIdTtype(pt[0]);
                idValue = v;
            }
        }
    }
}
