/*
 * Defines a navigation tree read from JSON. SmartNavigation holds the top-level ListItem entries
 * and a version, and each ListItem can nest child items. NavigationBuilder.FromJson deserializes
 * text with System.Text.Json, using camel-case property names and enum names written as camel-case
 * strings. ListItem strings and collections default to empty, so properties absent from the JSON
 * still give non-null lists and dictionaries.
 */
using Microsoft.AspNetCore.Routing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public sealed class SmartNavigation
    {
        public List<ListItem> Lists { get; set; } = new List<ListItem>();

        public SmartNavigation()
        {
        }

        public SmartNavigation(IEnumerable<ListItem> items)
        {
            // Copies the given items into a new list, so later changes to the source sequence do
            // not reach Lists; a null argument throws ArgumentNullException.
            Lists = new List<ListItem>(items);
        }

        public string Version { get; set; }
    }

    [DebuggerDisplay("(Title={Title})")]
    public class ListItem
    {
        public bool ShowOnSeed { get; set; } = true;

        public string Title { get; set; } = string.Empty;

        public string Href { get; set; } = string.Empty;

        public ItemType Type { get; set; } = ItemType.Single;

        public List<ListItem> Items { get; set; } = new List<ListItem>();

        public Span Span { get; set; } = new Span();

        public Dictionary<string, string> HtmlAttributes { get; set; } = new Dictionary<string, string>();

        public RouteValueDictionary RouteValues { get; set; } = new RouteValueDictionary();

        public string ControllerName { get; set; } = string.Empty;

        public string ActionName { get; set; } = string.Empty;

        public string AreaName { get; set; } = string.Empty;

        /// <summary>
        /// Marks this as the constructor System.Text.Json should use when it creates items from
        /// JSON.
        /// </summary>
        [JsonConstructor]
        internal ListItem()
        {
        }

        /// <summary>
        /// Title is set to the same name, so an item built this way shows its name as its title.
        /// </summary>
        internal ListItem(Guid id, string name)
        {
            Id = id;
            Name = name;

            Title = name;
        }

        public string Icon { get; set; }

        public string Parent { get; set; }

        public string Text { get; set; }

        public string Route { get; set; }

        public string Tags { get; set; }

        public string I18n { get; set; }

        public string Target { get; set; }

        public bool Disabled { get; set; } = false;

        public string[] Roles { get; set; }

        public string Name { get; set; }

        public int Priority { get; set; }

        public bool IsEnable { get; set; }

        public bool IsVisible { get; set; }

        public Guid Id { get; set; }

        public bool OpenInNewWindow { get; set; } = false;
    }

    internal static class NavigationBuilder
    {
        /// <summary>
        /// Builds a new options object on every read, always with indented output.
        /// </summary>
        private static JsonSerializerOptions DefaultSettings => SerializerSettings();

        /// <summary>
        /// IgnoreNullValues skips null properties when writing, and on reading leaves a property at
        /// its default when the JSON holds null, so "items": null keeps the empty list. The enum
        /// converter maps ItemType values to and from camel-case strings.
        /// </summary>
        private static JsonSerializerOptions SerializerSettings(bool indented = true)
        {
            return new JsonSerializerOptions
            {
                IgnoreNullValues = true,
                WriteIndented = indented,
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
                Converters =
                {
                    new JsonStringEnumConverter(JsonNamingPolicy.CamelCase)
                }
            };
        }

        /// <summary>
        /// Indentation only matters when writing, so it has no effect here. Matching is
        /// case-sensitive by default, so Lists is filled from the key "lists", not "Lists".
        /// Malformed JSON throws JsonException, and a null string throws ArgumentNullException.
        /// </summary>
        public static SmartNavigation FromJson(string json)
        {
            return System.Text.Json.JsonSerializer.Deserialize<SmartNavigation>(json, DefaultSettings);
        }
    }
}
