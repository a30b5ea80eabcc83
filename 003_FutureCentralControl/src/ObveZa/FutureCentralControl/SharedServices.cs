/*
 * Provides one lazily created process-wide ChannelService, wrapped in a new ChannelHandle on each
 * call, plus a resolved title string.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace ObveZa.FutureCentralControl
{
    internal static class SharedServices
    {
        private static ChannelService channelService;

        /// <summary>
        /// Synchronized on a static method locks the type, so concurrent first calls create only
        /// one ChannelService.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static ChannelHandle GetShared()
        {
            if (channelService == null)
            {
                channelService = new ChannelService();
            }
            return new ChannelHandle(channelService);
        }

        public static string GetTitle()
        {
            return StringResolver.ResolveString(1991871527);
        }
    }
}
