// 枚举辅助命名空间：流程字典文件引用它，暂无成员
namespace MideMex.MidaLia.Domain.Shared.EnumHelpers;
