// Does BepInEx's part: loads each plugin DLL given and wakes its plugins, as Unity calls Awake.
using System;
using System.Reflection;
using BepInEx;

foreach (string path in args)
{
    foreach (Type type in Assembly.LoadFrom(path).GetTypes())
    {
        if (type.IsSubclassOf(typeof(BaseUnityPlugin)))
        {
            object plugin = Activator.CreateInstance(type);
            type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
        }
    }
}
