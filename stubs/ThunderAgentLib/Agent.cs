// Stand-in for the ThunderAgent COM type library (the Thunder download manager's agent), which is a
// Windows component that cannot be had here. It holds only the two members Thunder.cs calls, so the
// program builds; nothing creates it, and Mono cannot activate COM.
namespace ThunderAgentLib
{
    public interface Agent
    {
        void AddTask(string url, string fileName, string path, string comments, string referUrl, int startMode, int onlyFromOrigin, int originThreadCount);

        string GetTaskInfo(string url, string infoName);
    }
}
