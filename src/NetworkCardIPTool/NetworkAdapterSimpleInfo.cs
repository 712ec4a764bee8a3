/*
 * Plain data record for one saved adapter setting: every value is a string, and ToString joins
 * note, IP and description with spaces, with a null value showing as empty.
 */
namespace LantaTo.NetWork
{
    /// <summary>
    /// History.xml 里保存的一条网卡设置
    /// </summary>
    public class NetworkAdapterSimpleInfo
    {
        public string NodeName { get; set; }
        public string IPAddresses { get; set; }
        public string Note { get; set; }
        public string Description { get; set; }
        public string Mask { get; set; }
        public string Gateways { get; set; }
        public string DNS { get; set; }
        public string DNS2 { get; set; }
        public string NetworkInterfaceID { get; set; }

        public override string ToString()
        {
            return Note + " " + IPAddresses + " " + Description;
        }
    }
}
