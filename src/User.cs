/*
 * Describes one client identified by a Guid, the same type that user_id has in the operation, mark
 * and feedback records, plus its environment strings.
 */
using System;
namespace Grapecity.PowerTools.Api.Models
{
    public class User
    {
        //guid
        public Guid id { get; set; }

        //创建时间
        public DateTime create_time { get; set; }

        //下载日志
        public string product_name { get; set; }

        //唯一标识码　　
        public string unique_sign { get; set; }

        //操作系统　　
        public string os { get; set; }

        //版本号
        public string dotnet_version { get; set; }
    }
}
