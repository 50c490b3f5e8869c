/*
 * Hands URLs to a locally installed download agent through COM. downloadByThunder creates the
 * agent by ProgID, adds one task with fourteen positional arguments through late-bound
 * InvokeMember and then commits the tasks; getFileSizeFromThunder binds the agent by class id
 * through the imported type library, adds the URL as a task and reads its FileSize info back as a
 * string.
 */
using System;
using ThunderAgentLib;

namespace wangpanjiexi5._0.其他.迅雷
{
    class Thunder
    {
        public static void downloadByThunder(string url)
        {
            if (url == null || url.Length <= 0)
                return;
            // If the ProgID is not registered, GetTypeFromProgID returns null and the
            // CreateInstance call below throws.
            Type type = Type.GetTypeFromProgID("ThunderAgent.Agent");
            object obj = Activator.CreateInstance(type);
            object[] args = new object[14];
            args[0] = url;
            args[1] = ""; //filename
            args[2] = "";
            args[3] = "www.refsite.example"; //Ref
            args[4] = url;
            args[5] = -1;
            args[6] = 0;
            args[7] = -1;
            args[8] = "";
            args[9] = "";
            args[10] = "";
            args[11] = 1;
            args[12] = "";
            args[13] = -1;
            type.InvokeMember("AddTask5", System.Reflection.BindingFlags.InvokeMethod, null, obj, args);
            object[] vtParam = new object[1];
            vtParam[0] = 1;
            type.InvokeMember("CommitTasks2", System.Reflection.BindingFlags.InvokeMethod, null, obj, vtParam);
        }

       /// <summary>
       /// 通过迅雷接口获取文件大小
       /// </summary>
       /// <param name="url"></param>
       /// <returns></returns>
        public static string getFileSizeFromThunder(string url)
        {
            Agent Agent = (ThunderAgentLib.Agent)Activator.CreateInstance(Type.GetTypeFromCLSID(new System.Guid("485463B7-8FB2-4B3B-B29B-8B919B0EACCE")));
            Agent.AddTask(url, "", "", "", "", 1, 0, -1);
            return Agent.GetTaskInfo(url, "FileSize");
        }
    }
}
