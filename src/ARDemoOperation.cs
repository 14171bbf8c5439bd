/*
 * Holds one recorded action on a demo template as plain settable properties, with no validation or
 * behavior of its own.
 */
using System;
namespace Grapecity.PowerTools.Api.Models
{
    public class ARDemoOperation
    {

        public int id { get; set; }
        //操作类型
        public string name { get; set; }

        //演示模板中具体的操作
        public string data { get; set; }

        //操作时间
        public DateTime operation_time { get; set; }

        //操作用户（浏览器cookie标识）
        public Guid user_id { get; set; }

    }
}
