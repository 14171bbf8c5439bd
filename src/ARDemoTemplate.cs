/*
 * Describes one demo template by its name, a documentation link and version strings; every
 * property is a string, so an unset one stays null.
 */
namespace Grapecity.PowerTools.Api.Models
{
    public class ARDemoTemplate
    {

        public string name { get; set; }

        //关联业务介绍文档（使用说明）
        public string business_description { get; set; }

        public string reference_guide_url { get; set; }

        //当前版本 
        public string version { get; set; }

        //新建版本 
        public string create_version { get; set; }

        //更改版本 
        public string update_version { get; set; }

        //更改内容说明 
        public string update_comments { get; set; }
    }
}
