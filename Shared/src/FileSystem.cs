/*
 * Wraps System.IO file and folder calls so that each returns a bool instead of throwing, since any
 * exception is caught and reported as false. The file methods check whether the file exists before
 * and after acting, so true means the expected end state was actually seen on disk.
 */
using System;
using System.IO;

namespace Shared
{
    public class FileSystem
    {

        public FileSystem()
        {
        }


        public bool CopyFile(string source, string destination)
        {
            try
            {
                if (!(File.Exists(source))) return (false);
                // The true argument lets the copy overwrite an existing destination file.
                File.Copy(source, destination, true);
                if (!(File.Exists(destination))) return (false);
                return true;
            }
            catch (Exception)
            {
                return (false);
            }
        }

        public bool MoveFile(string source, string destination)
        {
            try
            {
                if (!(File.Exists(source))) return (false);
                // Unlike CopyFile, this does not overwrite: if the destination already exists,
                // File.Move throws and the method returns false.
                File.Move(source, destination);
                if (!(File.Exists(destination))) return (false);
                return true;
            }
            catch (Exception)
            {
                return (false);
            }
        }

        public bool DeleteFile(string source)
        {
            try
            {
                // A file that is already absent counts as deleted and returns true.
                if (!(File.Exists(source))) return (true);
                File.Delete(source);
                if ((File.Exists(source))) return (false);
                return true;
            }
            catch (Exception)
            {
                return (false);
            }
        }

        public bool CreateFolder(string path)
        {
            try
            {
                if (!(Directory.Exists(path)))
                {
                    DirectoryInfo directory = Directory.CreateDirectory(path);
                    if (!(Directory.Exists(path))) return (true);
                }
                return true;
            }
            catch (Exception)
            {
                return (false);
            }

        }


        public bool DeleteFolder(string path, bool recursive)
        {
            try
            {
                // A missing folder counts as success. With recursive false, a non-empty folder
                // makes Directory.Delete throw, which gives false.
                if (Directory.Exists(path)) Directory.Delete(path, recursive);
                return (true);

            }
            catch (Exception)
            {
                return (false);
            }
        }
    }
}
