/*
 * Holds errors as an array of string arrays; Failed("a","b") yields one inner array {"a","b"}.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public class SmartError
    {
        public static SmartError Failed(params string[] errors) => new() { Errors = new[] { errors } };

        public string[][] Errors { get; set; } = Array.Empty<string[]>();
    }
}
