// Stand-in for the Utage scenario engine, which can't be had here: the engine's parameters, in
// which a save's values are kept by name.
using System.Collections.Generic;
using UnityEngine;

namespace Utage
{
    public class AdvEngine : MonoBehaviour
    {
        public AdvParamManager Param { get; } = new AdvParamManager();
    }

    public class AdvParamManager
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        // The value stored under that exact name, null where none is.
        public object GetParameter(string name) => values.TryGetValue(name, out var value) ? value : null;

        public void SetParameter(string name, object value) => values[name] = value;
    }
}
