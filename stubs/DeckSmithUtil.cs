/*
 * Replacement for DeckSmithUtil's art loading, which cannot be had here: art cannot be downloaded,
 * so every URL gets a blank placeholder object named after it, with no network call.
 */
using UnityEngine;

namespace DeckSmithUtil
{
    public static class Instance
    {
        public static GameObject GetArtFromUrl(string url)
        {
            return new GameObject(url);
        }
    }
}
