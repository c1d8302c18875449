/*
 * Groups five public strings into one record; only ip starts as an empty string, while the other
 * four stay null until assigned.
 */
namespace JYNetConfig
{
    public class ethinfo
    {
        public string ip = string.Empty;
        public string mask;
        public string gw;
        public string name;
        public string description;
        public ethinfo()
        {

        }

        /// <summary>
        /// Copies each argument into its field unchanged and without checks, so a null argument
        /// leaves that field null, ip included.
        /// </summary>
        public ethinfo(string _ip, string _mask, string _gw, string _name, string _description)
        {
            ip = _ip;
            mask = _mask;
            gw = _gw;
            name = _name;
            description = _description;
        }
    }
}
