/*
 * Holds the fixed file names the program reads and writes: exported download addresses, user IDs,
 * account credentials, sha1 lists, resource details, settings in XML and INI form, and the usage
 * help. None has a directory part, so each resolves against the current working directory. The
 * fields are public static and not readonly, so any code can reassign them at run time.
 */
using System;

namespace wangpanjiexi5._0
{
    class allFileNames
    {
        //所有下载/解析地址写入文件名
        public static String write115downloadAddressMessagesToTXTFile_only1_1_file_txt = "115下载地址.txt";
        //所有下载和文件名写入文件名
        public static String write115AddressAndFileNameMessagesToTXTFile_only2_1_file_txt = "115下载地址和文件名.txt";

        //真实地址
        public static String realAddress_file_txt = "真实下载地址.txt";

        //用户id
        public static String userId_file_xml = "用户ID.xml";

        //账号密码
        public static String usernamePassword_file_xml = "账号密码.xml";
        
        //sha1文件
        public static String sha1_file_txt = "sha1.txt";
        //资源信息
        public static String sources_file_xml = "资源详细信息.xml";

        //sha1和文件名
        public static String sha1AndFileName_file_txt = "sha1和文件名.txt";

        //sha1#大小#文件名
        public static String sha1FileNameFizeSize_file_txt = "sha1和文件名与大小.txt";
        
        //配置文件
        public static String preference_file_xml = "配置.xml";
        /// <summary>
        /// Same base name as the XML settings file, but with an INI extension. Code that picks a
        /// settings format must use the field that matches it.
        /// </summary>
        public static String preference_file_ini = "配置.ini";

        //使用说明
        public static String helpforUse_file_txt = "使用说明.txt";

    }
}
