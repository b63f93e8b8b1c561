namespace belmeTec
{
    /// <summary>号码归属地: the phone number tool and the IMSI tool, each opened with the IMEI.</summary>
    public class frmNaviPhoneAndImsi : NaviPageForm
    {
        public frmNaviPhoneAndImsi(string imei)
            : base("布谷鸟 - 号码归属地")
        {
            AddEntry("PhoneRegion", Properties.Resources.phone_region, "手机号归属地", "批量查询手机号码归属地", () => new frmPhoneRegionLotSearch(imei).Show());
            AddEntry("Imsi", Properties.Resources.imsi, "IMSI转归属地", "批量查询IMSI对应的号段归属地", () => new frmImsiConvert(imei).Show());
        }
    }
}
