/*
 * Copies a named embedded resource into a file whose path joins a folder prefix, the resource name
 * and an extension, and returns that path. GetSound reads the resource as a stream and returns
 * null on any failure, while GetFile reads it as bytes and shows the error before returning null.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace SoundsMain
{
    public class SoundCls
    {
        public string GetSound(string PathFile, string nameSrc, string strExt)
        {
            try
            {

                // PathFile is joined with no separator, so it must already end in one: "C:\tmp\"
                // with "beep" and "wav" gives "C:\tmp\beep.wav".
                string strFile = PathFile + nameSrc + "." + strExt;

                UnmanagedMemoryStream unmStream = SoundSource.ResourceManager.GetStream(nameSrc, SoundSource.Culture);
                byte[] buffer = new byte[unmStream.Length];
                unmStream.Read(buffer, 0, (int)unmStream.Length);
                unmStream.Close();

                // FileMode.Create overwrites any existing file of that name.
                FileStream myStream = new FileStream(strFile, FileMode.Create);
                BinaryWriter writer = new BinaryWriter(myStream);
                writer.Write(buffer);
                writer.Close();
                myStream.Close();
                GC.Collect();

                return strFile;


            }
            catch (Exception) { return null; }
        }
        public string GetFile(string PathFile, string nameSrc, string strExt)
        {
            try
            {
                // The cast expects a byte-array resource; any other kind throws into the catch
                // below.
                byte[] bytes = (byte[])SoundSource.ResourceManager.GetObject(nameSrc, SoundSource.Culture);

                string strFile = PathFile + nameSrc + "." + strExt;
                FileStream myStream = new FileStream(strFile, FileMode.Create);
                BinaryWriter writer = new BinaryWriter(myStream);

                writer.Write(bytes);
                writer.Close();
                myStream.Close();
                GC.Collect();
                return strFile;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sample Studio", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

    }
}
