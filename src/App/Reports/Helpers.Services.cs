namespace App.Reports {
    using System;

    internal sealed class LocalUserFactory {

        /// <summary>
        /// A new, empty local user: the target the web service's user is mapped onto, or the one a
        /// caller fills before asking the service.
        /// </summary>
        internal static global::Entity.Kullanici Invoke() {
            return new global::Entity.Kullanici();
        }

        internal static global::Entity.Kullanici Get() {
            return Invoke();
        }
    }

    internal sealed class ServiceUserFactory {

        internal static global::VelbeFen.WsVelbeFen.VelbeFenKullanici Invoke() {
            return new global::VelbeFen.WsVelbeFen.VelbeFenKullanici();
        }
    }

    internal sealed class StringArrayFactory {

        internal static string[] CreateArray(int length) {
            return new string[length];
        }
    }
}
