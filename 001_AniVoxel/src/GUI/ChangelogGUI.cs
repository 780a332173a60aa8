/*
 * Downloads a JSON array of version entries over HTTP when the class is first used, and shows them
 * in a fixed-size, centered modal popup. The static constructor starts the download without
 * waiting for it, so the list fills in the background. Until then, Render may draw an empty popup.
 * The loader and Render share the Versions list under a lock, and Render copies it each frame.
 * Setting Visible opens the popup, and closing it clears Visible through the ref argument.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

using IxraLio;
using IxraLio.Editor;

using ImGuiNET;

using Newtonsoft.Json;

using Color = IxraLio.Color;
using Vector2 = System.Numerics.Vector2;

namespace AniVoxel.GUI;

public static class ChangelogGUI
{
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.All)]
    public class ChangelogVersion
    {
        [JsonPropertyName("version")]
        public string Version { get; set; }

        [JsonPropertyName("released")]
        public string Released { get; set; }

        [JsonPropertyName("changelog")]
        public List<string> Changelog { get; set; }
    }

    private const string PopupId = "Changelog##anivoxel_changelog_popup";
    private const string DefaultChangelogUrl = "https://updates.example/anivoxel/version.json";
    // When set, this environment variable replaces the address the version list is loaded from.
    private const string ChangelogUrlVariable = "ANIVOXEL_CHANGELOG_URL";
    /// <summary>
    /// Only the loader adds to this list, and Render reads only a copy; both lock on the list
    /// itself.
    /// </summary>
    private static readonly List<ChangelogVersion> Versions;

    public static bool Visible;

    static ChangelogGUI()
    {
        Versions = new List<ChangelogVersion>();
        // This is not awaited: the task keeps running after construction, and its own catch
        // handles any failure.
        _loadChangelog();
    }

    private static async Task _loadChangelog()
    {
        try
        {
            using var client = new System.Net.Http.HttpClient();
            var url = Environment.GetEnvironmentVariable(ChangelogUrlVariable) ?? DefaultChangelogUrl;
            var response = await client.GetAsync(url);
            var content = await response.Content.ReadAsStringAsync();

            if (content != null)
            {
                var jsonoutput = JsonConvert.DeserializeObject<ChangelogVersion[]>(content);

                if (jsonoutput != null)
                {
                    lock (Versions)
                    {
                        Versions.AddRange(jsonoutput);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Entries are added only after the whole array deserializes, so a failed request or
            // bad JSON leaves the list empty.
            Log.Warn("Failed to retrieve changelog " + ex.Message, true);
        }
    }

    public static void Render()
    {
        if (Visible)
        {
            ImGui.OpenPopup(PopupId);
        }

        ImGuiUtils.CenterNextWindowPos();
        ImGui.SetNextWindowSize(new Vector2(400, 300));

        if (ImGui.BeginPopupModal(
            PopupId, ref Visible,
            ImGuiWindowFlags.NoMove | ImGuiWindowFlags.NoResize)
        )
        {
            ChangelogVersion[] snapshot;
            lock (Versions)
            {
                // The copy lets the loader keep adding entries while drawing walks the array
                // without holding the lock.
                snapshot = Versions.ToArray();
            }

            foreach (var version in snapshot)
            {
                ImGui.TextUnformatted(version.Version + " (Released: " + version.Released + ")");

                // An entry with no changelog list still prints its header and separator.
                if (version.Changelog != null)
                {
                    foreach (string item in version.Changelog)
                    {
                        ImGui.Bullet();
                        ImGui.SameLine();
                        ImGui.TextWrapped(item);
                    }
                }

                ImGuiUtils.Separator();
            }

            // This runs only when BeginPopupModal returned true, which ImGui requires.
            ImGui.EndPopup();
        }
    }
}
