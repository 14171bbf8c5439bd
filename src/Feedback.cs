/*
 * Carries one visitor message with contact details; all fields are public and settable, and an
 * unset time holds DateTime.MinValue rather than null.
 */
using System;
namespace Grapecity.PowerTools.Api.Models
{
    public class Feedback
    {
        public int id { get; set; }

        //用户
        public Guid user_id { get; set; }

        //姓名
        public string xm { get; set; }

        //电话
        public string phone { get; set; }

        //邮箱
        public string mail_address { get; set; }

        //留言内容
        public string feedback_content { get; set; }

        //时间
        public DateTime time { get; set; }
    }
}
