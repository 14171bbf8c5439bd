/*
 * Describes one product release by name and version; release_time is a non-nullable DateTime, so
 * it defaults to DateTime.MinValue when unset.
 */
using System;

namespace Grapecity.PowerTools.Api.Models
{
    public class Product
    {
        //产品名称
        public string name { get; set; }

        //产品版本
        public string version { get; set; }

        //发布时间
        public DateTime release_time { get; set; }

        //发布说明
        public string release_note { get; set; }
    }
}
