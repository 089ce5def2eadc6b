// Stand-in for the game's native function calls (the game cannot be had here): each native
// answers what the host last set for it, and a native not set answers default(T).
using System.Collections.Generic;

namespace GTA.Native
{
    public static class Function
    {
        public static readonly Dictionary<string, object> Results = new Dictionary<string, object>();

        public static T Call<T>(string name, params object[] args)
        {
            object result;
            return Results.TryGetValue(name, out result) ? (T)result : default(T);
        }
    }
}
