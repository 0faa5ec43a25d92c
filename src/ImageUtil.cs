/*
 * Loads an image file into a standalone Bitmap.
 */
using System;
using System.IO;
using System.Drawing;

namespace Demo
{
    public class ImageUtil
    {
        /// <summary>
        /// Reads the whole file into memory and closes it before decoding, then copies the decoded
        /// image into a new Bitmap, so the returned bitmap keeps no hold on the file. A null path
        /// returns null.
        /// </summary>
        public static Bitmap getBitMap(string filePath)
        {
            if (filePath != null)
            {
                FileStream fs = File.OpenRead(filePath); //OpenRead
                int filelength = (int)fs.Length; //获得文件长度 
                Byte[] image = new Byte[filelength]; //建立一个字节数组 
                fs.Read(image, 0, filelength); //按字节流读取 
                fs.Close();
                using (System.Drawing.Image result = System.Drawing.Image.FromStream(new MemoryStream(image)))
                {
                    return new Bitmap(result);
                }
            }
            return null;
        }
    }
}
