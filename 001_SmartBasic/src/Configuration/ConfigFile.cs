/*
 * Reads and writes configuration objects as XML files with XmlSerializer. BasicConfig uses it to
 * load and save its module and DSP settings.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace Smart.Basic.Configuration
{
    public class ConfigFile
    {

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="file">配置文件对象【必须加入序列化特性】</param>
        /// <param name="filePath">保存的路径名称</param>
        public static void SaveConfig(object file, string filePath)
        {
            // The serializer is built from the object's runtime type, so the members written are
            // those of the actual object, not of the declared object parameter.
            XmlSerializer xs = new XmlSerializer(file.GetType());
            // FileMode.Create truncates an existing file when it opens, so the old contents are
            // gone even if serialization then fails.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                xs.Serialize(fs, file);
                fs.Close();
                fs.Dispose();
            }
        }

        /// <summary>
        /// 将xml文件转成对应类的对象
        /// </summary>
        /// <typeparam name="T">规定转成的类对象</typeparam>
        /// <param name="filePath">文件路径名称</param>
        /// <returns>返回对象的值的List</returns>
        public static T ReadConfig<T>(string filePath)where T:class
        {
            // This check sits outside the try, so the missing-file exception reaches the caller as
            // is and is not rewrapped as an incorrect-file error.
            if (!File.Exists(filePath))
                throw new Exception("配置文件不存在: " + filePath);
            try
            {

                XmlSerializer xs = new XmlSerializer(typeof(T));
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    T test = xs.Deserialize(fs) as T;
                    fs.Close();
                    fs.Dispose();
                    return test;
                }
            }
            catch ( Exception ex)
            {
                // Any open or deserialize failure is rethrown with the original kept as the inner
                // exception.
                throw new Exception("配置文件不正确: " +ex.Message ,ex);
            }
        }

        
    }
}
