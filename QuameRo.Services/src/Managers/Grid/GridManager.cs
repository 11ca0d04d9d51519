/*
 * Tracks each grid node's status and slot count. Initialise stores the remote-service facade and
 * the status manager, applies the first configuration through GridUpdate and starts a timer that
 * calls Poll. GridUpdate rebuilds GridConfig.Statuses under _lock, marks the primary up with its
 * licensed slots, then polls. Poll asks each secondary for its licence, caches it for
 * GetNodeLicence, marks the node up or down and has TaskManager.ats recount free slots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DalleTra;
using QuameRo.Services.Models.Events;

namespace QuameRo.Services.Managers.Grid
{
    /// <summary>
    /// Keeps the grid's nodes and their status: the primary node (this server) and the secondary
    /// nodes, which it polls through their RemoteService. A node that stops answering is marked down
    /// and GridNodeOffline is raised; one that answers again is marked up with its slots and
    /// GridNodeOnline is raised.
    /// </summary>
    public static class GridManager
    {
        public delegate void GridNodeOfflineEventHandler(GridNodeOfflineEvent gridNodeOffline);
        public delegate void GridNodeOnlineEventHandler(GridNodeOnlineEvent gridNodeOnline);

        public static event GridNodeOfflineEventHandler GridNodeOffline;
        public static event GridNodeOnlineEventHandler GridNodeOnline;

        private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(10);
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, LicenceConfig> _nodeLicences = new Dictionary<string, LicenceConfig>();
        private static IRemoteServiceFacade _remoteServiceFacade;
        private static IGridConfigStatusManager _statusManager;
        private static Timer _pollTimer;

        public static GridConfig GridConfig { get; private set; }

        /// <summary>
        /// Both dependencies must be set before GridUpdate runs, since it calls _statusManager and
        /// Poll returns early without a facade; the timer's first tick comes one PollInterval, 10
        /// seconds, after that first poll.
        /// </summary>
        public static void Initialise(IRemoteServiceFacade remoteServiceFacade, IGridConfigStatusManager statusManager, GridConfig gridConfig)
        {
            _remoteServiceFacade = remoteServiceFacade;
            _statusManager = statusManager;
            GridUpdate(gridConfig);
            _pollTimer = new Timer(e => Poll(), null, PollInterval, PollInterval);
        }

        /// <summary>Takes a new grid configuration: the primary node is up, the secondaries are polled.</summary>
        public static void GridUpdate(GridConfig gridConfig)
        {
            lock (_lock)
            {
                // With no primary host configured, this server's own host and port are used; the
                // configuration object passed in is changed in place.
                if (!gridConfig.HasPrimaryNodeSpecified())
                    gridConfig.PrimaryNodeHost = DefaultPrimaryNodeHost();

                var licence = LicenceConfig.GetInstance();
                var statuses = new Dictionary<string, GridConfig.Status>();
                var primary = new KeyValuePair<string, GridConfig.Status>(gridConfig.PrimaryNodeHost, new GridConfig.Status(0));
                statuses[primary.Key] = primary.Value;
                // Slots are the licence's concurrency capped by the preferred concurrency: a
                // licence of 4 with a preference of 2 gives 2, a preference of 8 gives 4, and no
                // preference gives 4.
                _statusManager.SetGridNodeStatusUpWithPreferredConcurrencyDetails(primary,
                    Math.Min(licence.Concurrency, gridConfig.PrimaryNodeHostPreferredConcurrency ?? licence.Concurrency),
                    new GridConfigStatusWarningGeneratorArgs(gridConfig.PrimaryNodeHost, licence.GridSecondaryCount, gridConfig.PrimaryNodeHostPreferredConcurrency));
                primary.Value.FreeSlots = primary.Value.Slots;

                // Hosts with no name are skipped; a repeated name keeps the last entry, and a name
                // equal to the primary's would replace the primary's status.
                foreach (var host in (gridConfig.SecondaryNodeHosts ?? new SecondaryNodeHost[0]).Where(h => h != null && !string.IsNullOrEmpty(h.HostName)))
                    statuses[host.HostName] = new GridConfig.Status(host.HostIndex);

                // Statuses is rebuilt from scratch, so secondaries start with fresh Status objects
                // and a node dropped from the configuration disappears.
                gridConfig.Statuses = statuses;
                GridConfig = gridConfig;
            }
            // Both run after the lock is released, so neither the slot recount nor Poll's remote
            // calls hold _lock.
            TaskManager.ats.UpdateGridManagerFreeSlots();
            Poll();
        }

        /// <summary>The licence of a node: this server's own, or the one a secondary last reported.</summary>
        public static LicenceConfig GetNodeLicence(string node)
        {
            lock (_lock)
            {
                // Before any configuration is applied, every node gets this server's own licence.
                if (GridConfig == null || node == GridConfig.PrimaryNodeHost)
                    return LicenceConfig.GetInstance();
                LicenceConfig licence;
                // A secondary that is unknown or not yet polled gets an empty LicenceConfig whose
                // OptionsShort is the empty string.
                return _nodeLicences.TryGetValue(node, out licence) ? licence : new LicenceConfig { OptionsShort = "" };
            }
        }

        // This server's RemoteService: the port the server listens on (QUAMEROER_PORT, else the product's).
        private static string DefaultPrimaryNodeHost()
        {
            int port;
            // An unset or non-numeric QUAMEROER_PORT falls back to Product.Port(); with a port of
            // 8080 the result is localhost:8080.
            if (!int.TryParse(Environment.GetEnvironmentVariable("QUAMEROER_PORT"), out port))
                port = Product.Port();
            return "localhost:" + port;
        }

        private static void Poll()
        {
            // GridConfig is read once, so a GridUpdate during the loop does not change which
            // configuration this pass uses; the ToList below copies the statuses for the same
            // reason.
            var config = GridConfig;
            if (config == null || _remoteServiceFacade == null)
                return;
            var secondaryCount = LicenceConfig.GetInstance().GridSecondaryCount;
            foreach (var node in config.Statuses.Where(s => s.Key != config.PrimaryNodeHost).ToList())
            {
                var preferred = (config.SecondaryNodeHosts ?? new SecondaryNodeHost[0]).FirstOrDefault(h => h != null && h.HostName == node.Key)?.PreferredConcurrency;
                // Recorded before the call so that the online and offline events fire only when
                // the node's state changes.
                bool wasUp = node.Value.HostStatus == GridConfig.HostStatus.Up;
                try
                {
                    var remote = _remoteServiceFacade.GetRemoteLicenceConfig(node.Key);
                    lock (_lock)
                    {
                        _nodeLicences[node.Key] = new LicenceConfig
                        {
                            LicenceOk = remote.LicenceOk, Concurrency = remote.Concurrency, Options = remote.Options,
                            OptionsShort = remote.OptionsShort ?? "", GridSecondary = remote.GridSecondary
                        };
                    }
                    node.Value.HostLastContactedAtUtc = DateTime.UtcNow;
                    _statusManager.SetGridNodeStatusUpWithPreferredConcurrencyDetails(node,
                        Math.Min(remote.Concurrency, preferred ?? remote.Concurrency),
                        new GridConfigStatusWarningGeneratorArgs(config.PrimaryNodeHost, secondaryCount, preferred));
                    TaskManager.ats.UpdateGridManagerFreeSlots(node.Key);
                    if (!wasUp)
                        GridNodeOnline?.Invoke(new GridNodeOnlineEvent(node.Key));
                }
                catch (Exception e)
                {
                    VCUtils.VCUtils.LogDebug("Grid node `{0}` did not answer: {1}", node.Key, e.Message);
                    // Any exception in the exchange marks the node down and zeroes its free slots,
                    // so it offers none until a later poll succeeds.
                    _statusManager.SetGridNodeStatusDown(node.Value);
                    node.Value.FreeSlots = 0;
                    if (wasUp)
                        GridNodeOffline?.Invoke(new GridNodeOfflineEvent(node.Key));
                }
            }
        }
    }
}
