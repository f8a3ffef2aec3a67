namespace ExtensionsFramework.Interfaces
{
    /// <summary>
    /// 命令行中的参数：运行时把 Variable 替换为 GetValue 取得的值。
    /// </summary>
    public interface IParameter
    {
        string Variable { get; }

        string Description { get; }

        /// <summary>
        /// 返回 false 表示取消，此时不运行命令。
        /// </summary>
        bool GetValue(string magicWordNotes, out string output);
    }
}
