/*
 * Defines the story maps as static MapInfo records. Each holds a lookup key, a localized display
 * name, a level count and a map type. Five maps have three levels and helheim has one.
 */
using UnityEngine;

public static class MapInfoStatic
{
    public enum TYPE {
        STORY,
        RAID,
        INFINITE
    };

    public struct MapInfo {
        public string defaultName;
        public string name;
        public int maxLevel;
        public TYPE type;

        /// <summary>
        /// defaultName is the key passed to GetLocalText; name holds the localized text it
        /// returned.
        /// </summary>
        public MapInfo(string defaultName, string name, int maxLevel, TYPE type) {
            this.defaultName = defaultName;
            this.name = name;
            this.maxLevel = maxLevel;
            this.type = type;
        }
    }

    /// <summary>
    /// These initializers run once, before any field is first read, so Localizations.instance must
    /// be ready by then. The names keep the language active at that moment unless the fields are
    /// reassigned.
    /// </summary>
    public static MapInfo midgar =
        new MapInfo("midgar",        Localizations.instance.GetLocalText("midgar",        Localizations.TYPE.MAP_NAME), 3, TYPE.STORY);
    public static MapInfo jotunheim =
        new MapInfo("jotunheim",     Localizations.instance.GetLocalText("jotunheim",     Localizations.TYPE.MAP_NAME), 3, TYPE.STORY);
    public static MapInfo svartalfheim =
        new MapInfo("svartalfheim",  Localizations.instance.GetLocalText("svartalfheim",  Localizations.TYPE.MAP_NAME), 3, TYPE.STORY);
    public static MapInfo niflheim =
        new MapInfo("niflheim",      Localizations.instance.GetLocalText("niflheim",      Localizations.TYPE.MAP_NAME), 3, TYPE.STORY);
    public static MapInfo muspelheim =
        new MapInfo("muspelheim",    Localizations.instance.GetLocalText("muspelheim",    Localizations.TYPE.MAP_NAME), 3, TYPE.STORY);
    public static MapInfo helheim =
        new MapInfo("helheim",       Localizations.instance.GetLocalText("helheim",       Localizations.TYPE.MAP_NAME), 1, TYPE.STORY);
}
