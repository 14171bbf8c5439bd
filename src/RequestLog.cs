/*
 * Captures one incoming request: when it arrived, the direct and forwarded client addresses as raw
 * strings, and the requested url with its arguments.
 */
using System;
namespace Grapecity.PowerTools.Api.Models
{
    public class RequestLog
    {
        public int id { get; set; }

        //请求时间
        public DateTime log_time { get; set; }

        //远程地址ip
        public string remote_addr { get; set; }

        //远程地址转发的原ip
        public string remote_x_forward_addr { get; set; }

        //请求url
        public string url { get; set; }

        //请求url参数
        public string args { get; set; }
    }
}
