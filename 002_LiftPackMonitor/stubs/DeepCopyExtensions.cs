// Stand-in for the DeepCopyExtensions library, which the package registry does not serve: its one
// called member hands the copy on to the DeepCloner package.
using Force.DeepCloner;

namespace DeepCopyExtensions
{
    public static class DeepCopyExtensions
    {
        public static T DeepCopyByExpressionTree<T>(this T original)
        {
            return original.DeepClone();
        }
    }
}
