using System.Collections.Generic;
using JalreTia;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Keeps the device server of each configured server, by server id, and starts and stops them.
    /// </summary>
    public class ServerManager
    {
        private Dictionary<string, DeviceServer> _servers = new Dictionary<string, DeviceServer>();

        /// <summary>
        /// The server shown in the main window. GetCurrentServer answers for it.
        /// </summary>
        public ServerSectionConfig CurrentSection { get; set; }

        public DeviceServer GetCurrentServer()
        {
            return CurrentSection == null ? null : GetServer(CurrentSection);
        }

        /// <summary>
        /// The device server of a section, made from its ServerType on first use. Null while the
        /// section has no known type.
        /// </summary>
        public DeviceServer GetServer(ServerSectionConfig section)
        {
            DeviceServer server;
            if (!_servers.TryGetValue(section.ServerId, out server))
            {
                server = DeviceServer.Create(section.ServerType, section.ServerId);
                if (server != null)
                    _servers[section.ServerId] = server;
            }
            return server;
        }

        public void RemoveServer(string serverId)
        {
            _servers.Remove(serverId);
        }

        public bool IsServerStarted(string serverId)
        {
            DeviceServer server;
            return _servers.TryGetValue(serverId, out server) && server.Running;
        }

        public void StartServer(ServerSectionConfig section)
        {
            DeviceServer server = GetServer(section);
            if (server != null)
                server.Start();
        }

        public void StopServer(string serverId)
        {
            DeviceServer server;
            if (_servers.TryGetValue(serverId, out server))
                server.Stop();
        }
    }
}
