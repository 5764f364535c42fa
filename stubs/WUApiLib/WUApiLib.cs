// Stand-in for the Windows Update Agent API (wuapi.dll), which does not exist here; compiled into
// CydaTo.exe. The agent's state is read from wua_state.json beside the program, and the settings
// are written back there on Save(). Without that file the agent has updates off and nothing pending
// or installed. The search criteria are not evaluated: every listed update is returned.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace WUApiLib
{
    public enum AutomaticUpdatesNotificationLevel
    {
        aunlNotConfigured,
        aunlDisabled,
        aunlNotifyBeforeDownload,
        aunlNotifyBeforeInstallation,
        aunlScheduledInstallation
    }

    /// <summary>
    /// 0 is every day, 1 to 7 are Sunday to Saturday.
    /// </summary>
    public enum AutomaticUpdatesScheduledInstallationDay
    {
        ausidEveryDay,
        ausidEverySunday,
        ausidEveryMonday,
        ausidEveryTuesday,
        ausidEveryWednesday,
        ausidEveryThursday,
        ausidEveryFriday,
        ausidEverySaturday
    }

    public enum UpdateType { utSoftware = 1, utDriver = 2 }

    public interface ICategory
    {
        string Name { get; }
    }

    public interface IUpdate
    {
        string Title { get; }
        UpdateType Type { get; }
        string MsrcSeverity { get; }
        bool IsMandatory { get; }
        bool IsInstalled { get; }
        IEnumerable<ICategory> Categories { get; }
    }

    public interface IUpdateHistoryEntry
    {
        DateTime Date { get; }
    }

    public interface ISearchResult
    {
        IList<IUpdate> Updates { get; }
    }

    public interface IUpdateSearcher
    {
        ISearchResult Search(string criteria);
        int GetTotalHistoryCount();
        IList<IUpdateHistoryEntry> QueryHistory(int startIndex, int count);
    }

    /// <summary>
    /// The contents of wua_state.json.
    /// </summary>
    class agent_state
    {
        public bool service_enabled;
        public AutomaticUpdatesNotificationLevel notification_level;
        public AutomaticUpdatesScheduledInstallationDay scheduled_day;
        public int scheduled_hour;
        public bool required;
        public List<pending_update> updates = new List<pending_update>();
        public List<DateTime> history = new List<DateTime>();

        static string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wua_state.json");

        public static agent_state load()
        {
            return File.Exists(path) ? JsonConvert.DeserializeObject<agent_state>(File.ReadAllText(path)) : new agent_state();
        }

        public void save()
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }

    class pending_update : IUpdate
    {
        public string title;
        public UpdateType type = UpdateType.utSoftware;
        public string severity = "";
        public bool mandatory;
        public bool installed;
        public List<string> categories = new List<string>();

        public string Title { get { return title; } }
        public UpdateType Type { get { return type; } }
        public string MsrcSeverity { get { return severity; } }
        public bool IsMandatory { get { return mandatory; } }
        public bool IsInstalled { get { return installed; } }
        public IEnumerable<ICategory> Categories { get { return categories.Select(name => (ICategory)new category(name)); } }
    }

    class category : ICategory
    {
        public category(string name) { Name = name; }
        public string Name { get; private set; }
    }

    class history_entry : IUpdateHistoryEntry
    {
        public history_entry(DateTime date) { Date = date; }
        public DateTime Date { get; private set; }
    }

    public class AutomaticUpdatesSettings
    {
        private readonly agent_state state;

        internal AutomaticUpdatesSettings(agent_state state) { this.state = state; }

        public AutomaticUpdatesNotificationLevel NotificationLevel
        {
            get { return state.notification_level; }
            set { state.notification_level = value; }
        }

        public AutomaticUpdatesScheduledInstallationDay ScheduledInstallationDay
        {
            get { return state.scheduled_day; }
            set { state.scheduled_day = value; }
        }

        public int ScheduledInstallationTime
        {
            get { return state.scheduled_hour; }
            set { state.scheduled_hour = value; }
        }

        public bool Required { get { return state.required; } }

        public void Save() { state.save(); }
    }

    public class AutomaticUpdatesClass
    {
        private readonly agent_state state = agent_state.load();

        public AutomaticUpdatesClass() { Settings = new AutomaticUpdatesSettings(state); }

        public AutomaticUpdatesSettings Settings { get; private set; }

        public bool ServiceEnabled { get { return state.service_enabled; } }

        /// <summary>
        /// Only the flag in memory changes. It reaches wua_state.json only if Settings.Save() is
        /// later called on this object, whereas the real agent enables the Automatic Updates
        /// service when this is called.
        /// </summary>
        public void EnableService() { state.service_enabled = true; }
    }

    public class UpdateSessionClass
    {
        public IUpdateSearcher CreateUpdateSearcher() { return new update_searcher(agent_state.load()); }
    }

    class update_searcher : IUpdateSearcher, ISearchResult
    {
        private readonly agent_state state;

        public update_searcher(agent_state state) { this.state = state; }

        public IList<IUpdate> Updates { get { return state.updates.Cast<IUpdate>().ToList(); } }

        public ISearchResult Search(string criteria) { return this; }

        public int GetTotalHistoryCount() { return state.history.Count; }

        public IList<IUpdateHistoryEntry> QueryHistory(int startIndex, int count)
        {
            return state.history.Skip(startIndex).Take(count).Select(d => (IUpdateHistoryEntry)new history_entry(d)).ToList();
        }
    }
}
