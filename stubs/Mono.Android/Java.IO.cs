// Stand-in for Mono.Android's Java.IO namespace: the java.io types the bindings name.
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register ("java/io/Serializable", DoNotGenerateAcw = true)]
    public interface ISerializable : IJavaObject
    {
    }

    [Register ("java/io/Closeable", DoNotGenerateAcw = true)]
    public interface ICloseable : IJavaObject
    {
        void Close ();
    }

    [Register ("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException () { }
        public IOException (string message) : base (message) { }
        public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    [Register ("java/io/File", DoNotGenerateAcw = true)]
    public partial class File : Java.Lang.Object, ISerializable
    {
        protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

    [Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
    public abstract partial class OutputStream : Java.Lang.Object, ICloseable
    {
        protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        public virtual void Close () { }
    }

    [Register ("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
    public class ByteArrayOutputStream : OutputStream
    {
        protected ByteArrayOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }
}

namespace Java.IO
{
    [Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException () { }
        public FileNotFoundException (string message) : base (message) { }
    }

    // A java.io.File is a path on this machine; the phone's storage roots (/storage, /mnt) are folders of the
    // app's data folder.
    public partial class File
    {
        readonly string path;

        public File (string pathname)
        {
            path = pathname;
            foreach (var root in new [] { "/storage", "/mnt" })
                if (pathname == root || pathname.StartsWith (root + "/"))
                    path = Android.Content.Context.DataDirectory + pathname;
        }

        /// <summary>
        /// An absolute child replaces the parent here, as Path.Combine does. java.io.File appends
        /// it to the parent.
        /// </summary>
        public File (File parent, string child) : this (System.IO.Path.Combine (parent.Path, child)) { }

        public static string Separator => "/";

        public string Path => path;
        public string AbsolutePath => System.IO.Path.GetFullPath (path);
        public string CanonicalPath => System.IO.Path.GetFullPath (new System.IO.FileInfo (path).LinkTarget ?? path);
        public string Name => System.IO.Path.GetFileName (path.TrimEnd ('/'));
        public bool IsDirectory => System.IO.Directory.Exists (path);
        public bool IsFile => System.IO.File.Exists (path);

        public bool Exists () => IsFile || IsDirectory;

        public long Length () => IsFile ? new System.IO.FileInfo (path).Length : 0;

        public bool CanWrite () => IsDirectory || IsFile && !new System.IO.FileInfo (path).IsReadOnly;

        public bool Mkdirs ()
        {
            if (Exists ())
                return false;
            System.IO.Directory.CreateDirectory (path);
            return true;
        }

        public bool CreateNewFile ()
        {
            if (Exists ())
                return false;
            System.IO.File.WriteAllBytes (path, new byte [0]);
            return true;
        }

        public bool Delete ()
        {
            try {
                if (IsFile)
                    System.IO.File.Delete (path);
                else if (IsDirectory)
                    System.IO.Directory.Delete (path);
                else
                    return false;
                return true;
            } catch (System.IO.IOException) {
                return false;
            }
        }

        public bool RenameTo (File dest)
        {
            try {
                if (IsFile)
                    System.IO.File.Move (path, dest.Path);
                else if (IsDirectory)
                    System.IO.Directory.Move (path, dest.Path);
                else
                    return false;
                return true;
            } catch (System.IO.IOException) {
                return false;
            }
        }

        public File[] ListFiles ()
        {
            if (!IsDirectory)
                return null;
            var entries = System.IO.Directory.GetFileSystemEntries (path);
            var files = new File [entries.Length];
            for (int i = 0; i < entries.Length; i++)
                files [i] = new File (entries [i]);
            return files;
        }

        public override string ToString () => path;
    }

    public abstract partial class OutputStream
    {
        protected OutputStream () { }
    }

    public class FileOutputStream : OutputStream
    {
        readonly System.IO.FileStream stream;

        public FileOutputStream (File file) : this (file, false) { }

        public FileOutputStream (File file, bool append)
        {
            try {
                stream = new System.IO.FileStream (file.Path, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write);
            } catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException) {
                throw new FileNotFoundException (file.Path);
            }
        }

        public void Write (byte[] buffer, int offset, int count) => stream.Write (buffer, offset, count);

        public void Flush () => stream.Flush ();

        public override void Close () => stream.Dispose ();
    }

    public class InputStream : Java.Lang.Object, ICloseable
    {
        public virtual void Close () { }
    }

    public class FileInputStream : InputStream
    {
        readonly System.IO.FileStream stream;

        public FileInputStream (File file)
        {
            try {
                stream = System.IO.File.OpenRead (file.Path);
            } catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException) {
                throw new FileNotFoundException (file.Path);
            }
        }

        public int Available () => (int) (stream.Length - stream.Position);

        /// <summary>
        /// At end of file this returns 0, where java.io's read gives -1, so a loop that stops only
        /// on -1 does not stop here.
        /// </summary>
        public int Read (byte[] buffer) => stream.Read (buffer, 0, buffer.Length);

        public override void Close () => stream.Dispose ();
    }
}
