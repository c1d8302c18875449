/*
 * Holds an operation type with an optional SN and info text; the three constructors set one, two
 * or all three fields and leave the rest null.
 */
namespace JYCommon
{
    public  class COprParam
    {
        public string OprType;
        public string SN;
        public string Info;

        public COprParam(string oprtype)
        {
            this.OprType = oprtype;
        }
        public COprParam(string oprtype,string sn)
        {
            this.OprType = oprtype;
            this.SN = sn;
        }

        public COprParam(string oprtype, string sn,string info)
        {
            this.OprType = oprtype;
            this.SN = sn;
            this.Info = info;
        }
    }
}
