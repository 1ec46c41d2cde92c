// Does iikoFront's part: creates IxtanoPlugin once the licence of its module is granted.
using System;
using System.Reflection;
using Plugin.Extension;
using Resto.Front.Api;

// Exit code 1 means the module has no licence; 0 means the plugin started and stopped.
var moduleId = typeof(IxtanoPlugin).GetCustomAttribute<PluginLicenseModuleIdAttribute>().ModuleId;
if (!LicenseServer.IsGranted(moduleId))
{
    Console.WriteLine($"Module {moduleId} has no licence: {Consts.PluginName} is not loaded");
    return 1;
}

new IxtanoPlugin().Dispose();
return 0;
