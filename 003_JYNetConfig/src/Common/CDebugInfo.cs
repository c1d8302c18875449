namespace JYNetConfig.Common
{
    public class CDebugInfo
    {
        /// <summary>
        /// The pages write to FrmMain's debug log through this.
        /// </summary>
        public delegate void ShowDebugInfoDelegate(string info);
    }
}
