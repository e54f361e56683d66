/*
 * Thin wrappers over System.IO.Path that take the directory part of a path and join two paths.
 */
namespace SolbeTec.Resources
{
    public static class FileIO
    {
        public static string FolderName(string path)
        {
            return System.IO.Path.GetDirectoryName(path)!;
        }

        public static string PathCombine(string path1, string path2)
        {
            return System.IO.Path.Combine(path1, path2);
        }
    }
}
