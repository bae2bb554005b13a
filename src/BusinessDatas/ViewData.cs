#nullable disable

using System;
using System.Collections.Generic;
using MideMex.MidaLia.SystemDictionaries;

namespace MideMex.MidaLia.BusinessDatas
{
    /// <summary>
    /// 视图数据承载
    /// </summary>
    public class ViewData
    {
        /// <summary>
        /// 业务表ID
        /// </summary>
        public Guid ViewId { get; set; }
        /// <summary>
        /// 业务表编号
        /// </summary>
        public required string ViewCode { get; set; }
        /// <summary>
        /// 业务表中文名称
        /// </summary>
        public required string ViewTitle { get; set; }
        /// <summary>
        /// 主业务表数据集
        /// </summary>
        public List<DynamicData> BusinessDatas { get; set; } = new List<DynamicData>();
        /// <summary>
        /// 子业务表数据集集合
        /// </summary>
        public List<ViewData> SubViewDatas { get; set; } = new List<ViewData>();
    }
}
