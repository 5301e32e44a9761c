/*
 * Reads and writes configuration objects as XML files with XmlSerializer, taking the serializer
 * type from the object on save and from the type argument on load.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace CenControl.Common
{
    public class ConfigFile
    {
        /// <summary>
        /// 保存设备的配置文件
        /// </summary>
        /// <param name="file"></param>
        /// <param name="filePath"></param>
        public static void SaveConfig(object file, string filePath)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(file.GetType());
            // FileMode.Create overwrites an existing file, dropping its old content.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
            {
                xmlSerializer.Serialize(fileStream, file);
            }
        }

        /// <summary>
        /// 从文件中反序列化出数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T ReadConfig<T>(string filePath) where T : class
        {
            // The missing-file check sits outside the try, so that error is thrown as is; any
            // failure during deserialization, such as malformed XML, is rethrown with its message
            // and the original as inner exception.
            if (!File.Exists(filePath))
                throw new Exception("配置文件不存在: " + filePath);

            try
            {
                var serializer = new XmlSerializer(typeof(T));
                using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return serializer.Deserialize(fs) as T;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("配置文件不正确: " + ex.Message, ex);
            }
        }
    }
}
