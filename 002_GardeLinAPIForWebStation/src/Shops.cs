using System.Collections.Generic;

namespace GardeLin.APIForWebStation
{
    /// <summary>
    /// List of the supported shops.
    /// </summary>
    public enum Shops
    {
        /// <summary>
        /// Taobao shop.
        /// </summary>
        Taobao = 1,
        /// <summary>
        /// Paipai shop.
        /// </summary>
        Paipai = 2,
        /// <summary>
        /// YouA shop.
        /// </summary>
        Youa = 3,
        TaoBao = Taobao,
        PaiPai = Paipai,
        YouA = Youa
    }
}
