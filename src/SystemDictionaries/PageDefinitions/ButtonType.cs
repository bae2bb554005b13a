using System.ComponentModel;

namespace MideMex.MidaLia.SystemDictionaries.PageDefinitions;

/// <summary>
/// 按钮类型
/// </summary>
[Description("按钮类型")]
public enum ButtonType
{
    #region 普通按钮
    /// <summary>
    /// 保存
    /// </summary>
    [Description("保存")]
    Save = 1001,

    /// <summary>
    /// 删除
    /// </summary>
    [Description("删除")]
    Delete,

    /// <summary>
    /// 编辑
    /// </summary>
    [Description("编辑")]
    Edit,

    /// <summary>
    /// 查看
    /// </summary>
    [Description("查看")]
    View,

    /// <summary>
    /// 新增
    /// </summary>
    [Description("新增")]
    Create,

    /// <summary>
    /// 导入
    /// </summary>
    [Description("导入")]
    Import,

    /// <summary>
    /// 导出
    /// </summary>
    [Description("导出")]
    Export,

    /// <summary>
    /// 导出模版
    /// </summary>
    [Description("导出模版")]
    ExportTemplate,

    /// <summary>
    /// 选择方式
    /// </summary>
    [Description("开窗选择")]
    OpenWindow = 1101,
    #endregion

    #region 流程按钮
    /// <summary>
    /// 启动
    /// </summary>
    [Description("启动流程")]
    Start = 2001,

    /// <summary>
    /// 完成
    /// </summary>
    [Description("完成任务")]
    Finish,

    /// <summary>
    /// 任意跳转
    /// </summary>
    [Description("任意跳转")]
    ArbitraryJump,

    /// <summary>
    /// 退回上一步
    /// </summary>
    [Description("退回上一步")]
    GoBack,

    /// <summary>
    /// 退回修改
    /// </summary>
    [Description("退回修改")]
    GoBackModification,
    #endregion

    #region 流程操作按钮
    /// <summary>
    /// 传阅
    /// </summary>
    [Description("传阅")]
    TransferRead = 2101,

    /// <summary>
    /// 转签
    /// </summary>
    [Description("转签")]
    TransferSignature,

    /// <summary>
    /// 加签
    /// </summary>
    [Description("加签")]
    AddSignature,
    #endregion

    #region 下推按钮
    /// <summary>
    /// 推送
    /// </summary>
    [Description("下推")]
    PushDown = 3001,
    #endregion

    #region 自定义函数
    /// <summary>
    /// 自定义函数
    /// </summary>
    [Description("自定义函数")]
    CustomFunction = 4001,
    #endregion

    #region 打印按钮

    /// <summary>
    /// 模板打印
    /// </summary>
    [Description("打印Excel")]
    PrintExcel = 5001,

    /// <summary>
    /// 打印PDF
    /// </summary>
    [Description("打印PDF")]
    PrintPdf = 5002,
    #endregion
}
