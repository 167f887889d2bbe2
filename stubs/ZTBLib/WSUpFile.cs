// Stand-in for the upload web service (ZTBLib.WSUpFile): stores the bytes as
// <folder named by Url>/<keyName>/<fileName>.
using System;
using System.IO;

namespace ZTBLib.WSUpFile
{
    public class WSUpFile
    {
        private string _url;

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public bool upFile(byte[] fileBytes, string fileName, string keyName)
        {
            try
            {
                string folder = Path.Combine(_url, keyName);
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, fileName), fileBytes);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
