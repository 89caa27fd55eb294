using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Globalization;
namespace test_program_for_Falcon
{
    public class ResourceCulture
    {
        /// <summary>
        /// 尝试设置应用程序的语言
        /// </summary>
        /// <param name="name"></param>
        public static void SetCurrentCulture(string name) {

            // A null or empty name falls back to zh-CN, so the culture is never left unset by this
            // method.
            if (String.IsNullOrEmpty(name)) {
                name = "zh-CN";
            }
                info = new CultureInfo(name);
         
        }
        /// <summary>
        /// 去当前语言
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetString(string id)
        {
            string str = "";

                string r_path =  "test_program_for_Falcon.Resource";


            try
            {
                ResourceManager rm = new ResourceManager(r_path, Assembly.GetExecutingAssembly());
                 // A key that is missing returns null rather than throwing; only a missing
                 // resource set or similar failure reaches the catch.
                 str = rm.GetString(id, info);
            }
            catch (Exception)
            {
                
                str = "No id:" + id + ", please add.";
            }
            
            
            return str;
        }
        /// <summary>
        /// Starts as en-US until SetCurrentCulture replaces it.
        /// </summary>
        public static CultureInfo info = new CultureInfo("en-US");

    }
}
