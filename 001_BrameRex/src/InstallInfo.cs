/*
 * Keeps the service names and the settings and log file names for the current instance in static
 * fields shared by Main, BarFilerService and ProjectInstaller.
 */
using System;

/// <summary>
/// Names for each instance. index 0 keeps the base names. setValues(2) gives, for example,
/// "BrameRex Service(2)", "service_settings(2).ini" and "BarFilerService(2).txt".
/// </summary>
public static class InstallInfo
{
    public static String baseDescription = "BrameRex Windows Service";
    public static String baseDisplayName = "BrameRex Service";
    public static String baseServiceName = "BrameRex Service";
    public static String baseSettingsFile = "service_settings";
    public static String baseLogFile = "BarFilerService";

    /// <summary>
    /// These start equal to the base values, so index 0 and any run without setValues use the plain
    /// names.
    /// </summary>
    public static String description = baseDescription;
    public static String displayName = baseDisplayName;
    public static String serviceName = baseServiceName;
    public static String settingsFile = baseSettingsFile + ".ini" ;
    public static String logFile = baseLogFile + ".txt";
    public static int index = 0;

    /// <summary>
    /// Does not check i; the callers in BarFilerService pass only positive values.
    /// </summary>
    public static void setValues(int i)
    {
        index = i;
        String newSuffix = "(" + index.ToString() + ")";
        description = baseDescription + newSuffix;
        displayName = baseDisplayName + newSuffix;
        serviceName = baseServiceName + newSuffix;
        settingsFile = baseSettingsFile + newSuffix +".ini";
        logFile = baseLogFile + newSuffix + ".txt";
    }
}
