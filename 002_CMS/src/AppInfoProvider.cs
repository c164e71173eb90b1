/*
 * Supplies fixed branding, contact, link and setting strings for the application, one per method,
 * and GetAllMessage joins all of them into one pipe-separated record. Every method takes a string
 * argument but none reads it, so each call returns the same text. Many values carry leading or
 * trailing spaces, and those spaces are kept in the joined record too.
 */
namespace CMS
{
    class AppInfoProvider
    {
        /// <summary>
        /// 获取页面原来的标题栏名称
        /// </summary>
        public string Get_Title(string str)
        {
            // Joins the product name, a ":::" delimiter, the slogan and the hotline into one
            // string with a trailing space. It contains no "|", so it stays a single field in
            // GetAllMessage.
            return "示例客户信息管理系统2019V7" + ":::" + " 客户维系 短信群发 来电管理  服务热线" + "0000-00000000" + " ";
        }
        /// <summary>
        /// 获取服务电话 供变更页面名称使用
        /// </summary>
        public string Get_Phone(string str)
        {
            return "  全国服务热线：0000-00000000  ";
        }

        /// <summary>
        /// 获取更换电脑的图片
        /// </summary>
        public string Get_Img(string str)
        {
            return "  img/left.png ";
        }
        /// <summary>
        /// 获取更换软件的链接地址
        /// </summary>
        public string Get_Url(string str)
        {
            return "  www.crmsoft.example  ";
        }
        /// <summary>
        /// 获取登录界面的 图片
        /// </summary>
        public string Login_Img(string str)
        {
            // Returns only whitespace, so this field of the joined record is blank once trimmed.
            return "  ";
        }
        /// <summary>
        /// 启动画面的图片
        /// </summary>
        public string QiDong_Img(string str)
        {
            return " img/Splash.bmp  ";
        }
        public string news1_txt(string str)
        {
            return "  更多产品  ";
        }
        public string news1_url(string str)
        {
            return "   http://www.crmsoft.example    ";
        }
        public string news2_txt(string str)
        {
            return "  充短信费  ";
        }
        public string news2_url(string str)
        {
            return "   http://www.crmsoft.example    ";
        }
        public string news3_txt(string str)
        {
            return "  管进销存  ";
        }
        public string news3_url(string str)
        {
            return "   http://www.crmsoft.example   ";
        }
        /// <summary>
        /// 发给朋友的 名称
        /// </summary>
        public string Get_Fa_name(string str)
        {
             // The leading and trailing spaces are part of the value and are not stripped here or
             // in GetAllMessage.
             return "  示例话务宝  ";
        }
        /// <summary>
        /// 发给朋友的  地址
        /// </summary>
        public string Get_Fa_address(string str)
        {
            return " http://www.crmsoft.example  ";
        }
        /// <summary>
        /// 发给朋友的  电话
        /// </summary>
        public string Get_Fa_phone(string str)
        {
            return " 0000-00000000 ";
        }
        /// <summary>
        /// 软件更新的链接地址  
        /// </summary>
        public string Get_UpWay(string str)
        {
            return "http://update.crmsoft.example/upgrade/crm/XMLFile.xml";
        }
        /// <summary>
        /// 获取软件的版本  e.g   "V2015.1"
        /// </summary>
        public string Get_Edition(string str)
        {
            return "V2015.1";
        }
        /// <summary>
        /// 加载页面是不是 软件注册 版本
        /// </summary>
        public string Get_Isregister(string str)
        {
            // Returns an empty string, so the joined record shows two adjacent separators here,
            // e.g. "V2015.1||10000000".
            return "";
        }
        /// <summary>
        /// 更改客服的QQ
        /// </summary>
        public string Get_ZXQQ(string str)
        {
            return "10000000";
        }
        /// <summary>
        /// 更改    来电客户查询的  手机归属地查询 链接
        /// </summary>
        public string Get_PhoneAddress(string str)
        {
            // Ends in "q=", so the phone number to look up is appended directly to the end of this
            // string.
            return "http://www.yodao.com/smartresult-xml/search.s?type=mobile&q=";
        }
        /// <summary>
        /// 获取自己主机的IP
        /// </summary>
        public string GetHostIP(string str)
        {
            // Returns a page address, not an IP value, despite the method name.
            return "http://iframe.ip138.com/city.asp";
        }
        /// <summary>
        /// 获取自己主机的IP 地址
        /// </summary>
        public string Get_HostAddress(string str)
        {
            // Like Get_PhoneAddress, this ends in "q=", and the IP to look up is appended
            // directly.
            return "http://www.youdao.com/smartresult-xml/search.s?type=ip&q=";
        }
        /// <summary>
        /// 是否在主界面中显示  信息公告
        /// </summary>
        public string ShowBottomNews(string str)
        {
            // The flag is the text "0" rather than a bool. It is the last field, so no separator
            // follows it.
            return "0";
        }
        /// <summary>
        /// 获取所有信息
        /// </summary>
        public string GetAllMessage(string str)
        {
            // Builds the record by appending each value plus "|" in a fixed order, so a field's
            // position is its index and reordering or inserting a call shifts every later index.
            // 23 values give 22 separators; for example, Get_Edition lands at zero-based index 16.
            // A value containing "|" would split into extra fields.
            string txt;
            txt = Get_Title(str)+ "|";     //页面标题
            txt += Get_Phone(str) + "|";//服务电话
            txt += Get_Img(str) + "|";   //更改电脑的图片
            txt += Get_Url(str) + "|";        //更改软件的链接
            txt += Login_Img(str) + "|";    //登录界面图片
            txt += QiDong_Img(str) + "|";   //启动界面图片
            txt += news1_txt(str) + "|";    //公告1
            txt += news1_url(str) + "|";
            txt += news2_txt(str) + "|";    //公告2
            txt += news2_url(str) + "|";
            txt += news3_txt(str) + "|";   //公告3
            txt += news3_url(str) + "|";
            txt += Get_Fa_name(str) + "|"; //名称
            txt += Get_Fa_address(str) + "|";//地址
            txt += Get_Fa_phone(str) + "|";   //电话
            txt += Get_UpWay(str) + "|";   //软件更新链接
            txt += Get_Edition(str) + "|";      //软件版本
            txt += Get_Isregister(str) + "|";      //是否是注册版
            txt += Get_ZXQQ(str) + "|";      //客服QQ
            txt += Get_PhoneAddress(str) + "|";      //来电归属地
            txt += GetHostIP(str) + "|";      //主机IP
            txt += Get_HostAddress(str)+"|";//主机IP地址
            // Appended without a trailing "|", so the record does not end with an empty field.
            txt += ShowBottomNews(str);  //是否显示信息公告
            return txt;
        }
    }
}
