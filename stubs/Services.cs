// Stand-ins for the outside services the game calls. Games service (Social, GooglePlayGames): signs
// in a local player and records and prints each reported achievement. Unity IAP
// (UnityEngine.Purchasing): billing answers unpaid, always. Unity Ads (UnityEngine.Advertisements):
// "shows" the ad at once and reports it finished.
using System;
using System.Collections.Generic;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public bool authenticated { get; set; }
            /// <summary>
            /// Sign-in here always succeeds and passes true. A real games service can fail it and
            /// pass false.
            /// </summary>
            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                SignIns++;
                Console.WriteLine("[games service] local player signed in");
                callback(true);
            }
        }

        static LocalUser user = new LocalUser();
        public static ILocalUser localUser => user;

        /// <summary>Host side: sign-in requests so far, and the achievement ids reported complete.</summary>
        public static int SignIns { get; private set; }
        public static readonly List<string> Reported = new List<string>();

        /// <summary>
        /// Progress under 100 is dropped without a record, and the callback always gets true,
        /// unlike a real service, which can report failure.
        /// </summary>
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (progress >= 100)
            {
                Reported.Add(achievementID);
                Console.WriteLine("[games service] achievement unlocked: " + achievementID);
            }
            callback(true);
        }

        internal static void Clear()
        {
            user = new LocalUser();
            SignIns = 0;
            Reported.Clear();
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static void Activate() => Console.WriteLine("[games service] platform activated");
    }
}

namespace GooglePlayGames.BasicApi
{
    // Hosgeldin imports this namespace and uses none of its members.
    public enum DataSource { ReadCacheOrNetwork, ReadNetworkOnly }
}

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum PurchaseFailureReason { PurchasingUnavailable, PaymentDeclined, UserCancelled, Unknown }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public class Product
    {
        public Product(string id) { this.id = id; }
        public string id { get; }
    }

    public class PurchaseEventArgs
    {
        public PurchaseEventArgs(Product purchasedProduct) { this.purchasedProduct = purchasedProduct; }
        public Product purchasedProduct { get; }
    }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ConfigurationBuilder
    {
        public static ConfigurationBuilder Instance(StandardPurchasingModule module) => new ConfigurationBuilder();
        /// <summary>
        /// The id and type are ignored here, unlike Unity's builder, which records each product.
        /// </summary>
        public ConfigurationBuilder AddProduct(string id, ProductType type) => this;
    }

    public static class UnityPurchasing
    {
        class Store : IStoreController, IExtensionProvider
        {
            public IStoreListener listener;
            public void InitiatePurchase(string productId)
            {
                Console.WriteLine("[store] purchase of " + productId + " not paid");
                listener.OnPurchaseFailed(new Product(productId), PurchaseFailureReason.PaymentDeclined);
            }
        }

        /// <summary>
        /// Initialization here never fails and ignores the builder, so OnInitializeFailed is never
        /// called, unlike Unity, where it is called when purchasing cannot start.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new Store { listener = listener };
            listener.OnInitialized(store, store);
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static void Show(string placementId, ShowOptions showOptions)
        {
            Console.WriteLine("[ads] " + placementId + " shown");
            showOptions.resultCallback(ShowResult.Finished);
        }
    }
}
