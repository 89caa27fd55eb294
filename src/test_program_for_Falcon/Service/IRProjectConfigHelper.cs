/*
 * Keeps one infrared project in memory as an IRFileDataModel and mirrors it to a JSON file at the
 * path given to the constructor. A caller either calls CreateFileIRConfig to start an empty
 * project and write it, or ReadFile to load an existing one. The list properties hand out the
 * model's own list objects, so edits through them reach the file only on a later Save. Dates are
 * written and read in the "yyyy-MM-dd HH:mm:ss" format.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.IO;
using test_program_for_Falcon.Model;

namespace test_program_for_Falcon.Service
{
    public class IRProjectConfigHelper
    {
        /// <summary>
        /// 红外配置文件
        /// </summary>
        private String filePath;

        /// <summary>
        /// 红外配置文件对象
        /// </summary>
        private IRFileDataModel fileObj;
        public IRFileDataModel FileObj { get => fileObj; set => fileObj = value; }



        //查询方法
        /// <summary>
        /// 电器列表
        /// </summary>
        public List<ElectronicEquipmenttable> ElectronicEquipmenttableList
        {
            get
            {
                // fileObj is null until ReadFile or CreateFileIRConfig has run, so reading either
                // list before then throws NullReferenceException.
                return fileObj.ElectronicEquipmenttableList;
            }
        }
        /// <summary>
        /// 命令列表
        /// </summary>
        public List<Commandtable> CommandtableList
        {
            get
            {
                return fileObj.CommandtableList;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="filePath"></param>
        public IRProjectConfigHelper(String filePath)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// 保存并写入文件
        /// </summary>
        public void Save()
        {
            IsoDateTimeConverter datetimeConverter = new IsoDateTimeConverter();
            datetimeConverter.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            String ResultStr = JsonConvert.SerializeObject(this.fileObj, datetimeConverter);
            // The old file must be deleted because FileMode.CreateNew throws when the file exists.
            // Serialization has already finished by this point, but an error after the delete
            // leaves the earlier contents gone.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            using (FileStream fileStream = new FileStream(filePath, FileMode.CreateNew, FileAccess.Write))
            {
                using (var writer = new StreamWriter(fileStream))
                {
                    writer.Write(ResultStr);
                    fileStream.Flush();
                    writer.Close();
                }
                fileStream.Close();
            }
        }


        /// <summary>
        /// 读取文件
        /// </summary>
        public void ReadFile()
        {
            string str;
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader reader = new StreamReader(fileStream))
                {
                    str = reader.ReadToEnd();
                    reader.Close();
                }
                fileStream.Close();
            }
            IsoDateTimeConverter datetimeConverter = new IsoDateTimeConverter();
            datetimeConverter.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            // A missing file throws from the FileStream constructor before fileObj changes.
            fileObj = JsonConvert.DeserializeObject<IRFileDataModel>(str, datetimeConverter);

        }

        /// <summary>
        /// 新建一个实体文件
        /// </summary>
        public void CreateFileIRConfig()
        {

            this.fileObj = new IRFileDataModel()
            {
                CommandtableList = new List<Commandtable>(),
                ElectronicEquipmenttableList = new List<ElectronicEquipmenttable>()
            };
            // Save runs immediately, so creating a project replaces any file already at filePath.
            Save();

        }
    }
}
