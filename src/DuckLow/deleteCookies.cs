using System;
using System.IO;


namespace DuckLow
{
    class deleteCookies
    {
        public static string[] fileList;
        public static int nrOfLines;
        /// <summary>
        /// Reads one cache entry name per line and passes each one to Explorer.DeleteFromCache in
        /// file order.
        /// </summary>
        public static void Delete(string fileName)
        {
            fileList = new string[1000];

            StreamReader objStreamReader = new StreamReader(fileName);
            string line;
            int count = 0;
            line = objStreamReader.ReadLine();
            while (line != null)
            {
                // The buffer starts with 1000 slots and doubles when full, so line 1001 grows it
                // to 2000. nrOfLines, not fileList.Length, bounds the delete loop.
                if (count == fileList.Length)
                {
                    Array.Resize(ref fileList, fileList.Length * 2);
                }
                fileList[count] = line;
                count++;

                line = objStreamReader.ReadLine();
            }

            objStreamReader.Close();
            nrOfLines = count;


            for (int i = 0; i < nrOfLines; i++)
            {
                Explorer.DeleteFromCache(fileList[i]);
            }

        }
    }
}
