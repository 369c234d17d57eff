/*
 * Holds one domain's connection settings and decides which server a connection tries next. The
 * constructor copies the credentials and server lists from the domain information, trims the
 * server names and starts on the first one, or on the domain name when none is listed.
 * SwitchServer walks Servers for Open, and SwitchActiveDirectoryServer walks
 * ActiveDirectoryServers for the root-entry bind. Each allows starting again from the first entry
 * only after a delay.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    internal class VGADConnectionParams
    {
        private VGDomainInformation _vgDomain;
        /// <summary>
        /// Time of the last wrap back to Servers[0]; it starts at construction, so no wrap happens
        /// in the first 60 seconds.
        /// </summary>
        private DateTime _lastNextServer = DateTime.UtcNow;
        private DateTime _lastNextActiveDirectoryServer = DateTime.UtcNow;
        
        internal VGADConnectionParams(VGDomainInformation vgDomain, VGADSynchroPreference moduleSynchro)
        {
            Domain = vgDomain;
            PrefSynchro = vgDomain.SynchroPrefs;
            PrefSynchro.Synchronize(moduleSynchro);
            DomainId = Domain.Id;
            DomainName = Domain.Name;
            Servers = Domain.Servers;
            ActiveDirectoryServers = vgDomain.ActiveDirectoryServers;
            if (Servers.Count == 0)
            {
                CurrentServer = Domain.Name;
            }
            else
            {
                Servers = Servers.ConvertAll(X => X.Trim());
                CurrentServer = Servers[0];
            }

            Login = Domain.UserName;
            Password = Domain.Password;
            UseSSL = false;
        }

        public VGADSynchroPreference PrefSynchro
        {
            get;
            set;
        }

        public VGDomainInformation Domain
        {
            get;
            private set;
        }

        public string DomainName
        {
            get;
            private set;
        }

        public Guid DomainId
        {
            get;
            private set;
        }

        public List<string> Servers
        {
            get;
            private set;
        }

        public List<string> ActiveDirectoryServers
        {
            get;
            private set;
        }

        public string CurrentServer
        {
            get;
            private set;
        }

        public string Login
        {
            get;
            private set;
        }

        public string Password
        {
            get;
            private set;
        }

        public bool UseSSL
        {
            internal set;
            get;
        }

        internal VGActiveDirectoryContextType ContextType
        {
            set;
            get;
        }

        /// <summary>
        /// Moves CurrentServer to the next entry and returns true so that Open retries. The last
        /// entry never asks for a retry: if more than 60 seconds have passed since the previous
        /// wrap, it resets to Servers[0] for the next Open call, and otherwise it stays put. An
        /// empty list or a CurrentServer not in the list also returns false.
        /// </summary>
        internal bool SwitchServer()
        {
            if (Servers.Count == 0)
                return false;
            
            if (CurrentServer == Servers[Servers.Count - 1])
            {
                if (DateTime.UtcNow.AddSeconds(-60) < _lastNextServer)
                {
                    return false;
                }

                CurrentServer = Servers[0];
                _lastNextServer = DateTime.UtcNow;
                return false;
            }

            int index = Servers.IndexOf(CurrentServer);
            if (index < 0) return false;
            CurrentServer = Servers[index + 1];
            return true;
        }

        /// <summary>
        /// Gives the server after host: an unknown host maps to the first entry and any other entry
        /// maps to the next one. From the last entry, the first entry is returned only if more than
        /// two minutes have passed since the previous wrap or construction; otherwise the result is
        /// false. With [x, y], x gives y, and y gives x at most once per two minutes.
        /// </summary>
        internal bool SwitchActiveDirectoryServer(string host, out string result)
        {
            result = string.Empty;
            if (ActiveDirectoryServers.Count == 0)
                return false;

            if (!ActiveDirectoryServers.Contains(host))
            {
                result = ActiveDirectoryServers[0];
                return true;
            }

            if (host == ActiveDirectoryServers[ActiveDirectoryServers.Count - 1])
            {
                if (_lastNextActiveDirectoryServer.AddMinutes(2) < DateTime.UtcNow)
                {
                    _lastNextActiveDirectoryServer = DateTime.UtcNow;
                    result = ActiveDirectoryServers[0];
                    return true;
                }
                else
                    return false;
            }
            result = ActiveDirectoryServers[ActiveDirectoryServers.IndexOf(host) + 1];
            return true;
        }
    }
}
