using System.Collections.Generic;

namespace Babel
{
    /// <summary>
    /// Answers the language service's questions about a position in the source: what can be
    /// completed there, the members and methods of a name, and its quick info.
    /// </summary>
    public interface IASTResolver
    {
        IList<Declaration> FindCompletions(object result, int line, int col);
        IList<Declaration> FindMembers(object result, int line, int col);
        string FindQuickInfo(object result, int line, int col);
        IList<Method> FindMethods(object result, int line, int col, string name);
    }

    /// <summary>
    /// One method signature that FindMethods lists.
    /// </summary>
    public struct Method
    {
    }
}
