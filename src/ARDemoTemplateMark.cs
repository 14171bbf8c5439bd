/*
 * Stores one user's score for a demo template, naming the template by a string rather than by an
 * object reference.
 */
using System;
namespace Grapecity.PowerTools.Api.Models
{
    public class ARDemoTemplateMark
    {

        public int id { get; set; }

        //操作用户（浏览器cookie标识）
        public Guid user_id { get; set; }

        //演示模板名称
        public string template_name { get; set; }

        //模板评分（1-5）
        public double mark { get; set; }

        //评分时间
        public DateTime time { get; set; }
    }
}
