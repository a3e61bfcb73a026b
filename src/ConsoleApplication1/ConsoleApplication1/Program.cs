/// <summary>
/// Removes every folder named ".svn" or "_svn" beneath the working directory, with all its
/// contents. Other folders are searched recursively; a matched folder is emptied bottom-up, then
/// deleted.
/// </summary>
class SVNLeave
{
    static void Main(string[] args)
    {
        string directory = System.IO.Directory.GetCurrentDirectory();
        DeleteSVNDirectories(directory);
    }

    static void DeleteSVNDirectories(string path)
    {
        string[] directories = System.IO.Directory.GetDirectories(path);
        foreach (var dir in directories)
        {
            System.IO.FileInfo info = new System.IO.FileInfo(dir);
            // Name is the last path segment; the match is exact and case-sensitive.
            string name = info.Name;
            if (name == ".svn" || name == "_svn")
            {
                DeleteSubdirectory(dir);
            }
            else
            {
                DeleteSVNDirectories(dir);
            }
        }
    }

    static void DeleteSubdirectory(string path)
    {
        string[] directories = System.IO.Directory.GetDirectories(path);
        foreach (var dir in directories)
        {
            // Children go first because the non-recursive Directory.Delete below fails on a
            // non-empty folder.
            DeleteSubdirectory(dir);
        }

        string[] files = System.IO.Directory.GetFiles(path);
        foreach (var file in files)
        {
            // Clearing read-only lets File.Delete succeed.
            System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
            System.IO.File.Delete(file);
        }

        System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);
        System.IO.Directory.Delete(path, false);
    }
}
