/*
 * Stand-in for Photon, the game's networking library, which cannot be had here. The mod only names
 * its namespaces, so each holds one empty type.
 */
namespace Photon.Pun
{
    public static class PunPlaceholder
    {
    }
}

namespace ExitGames.Client.Photon
{
    public static class PhotonClientPlaceholder
    {
    }
}
