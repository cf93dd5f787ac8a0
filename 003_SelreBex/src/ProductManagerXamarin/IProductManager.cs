/*
 * Abstract base for in-app purchase managers. It declares delegate fields that report inventory,
 * purchase and restore progress, and abstract operations that subclasses implement to query, buy,
 * restore and purge products. When logging is enabled, the constructor attaches one Serilog
 * handler to every notification field, so raising a field also writes a log entry. All log helpers
 * add a "TAG" property to each entry and do nothing when logging is off.
 */
using System;
using System.Collections.Generic;
using Serilog;

namespace SelreBex.ProductManagerXamarin
{
    public abstract class IProductManager
    {
        /// <summary>
        /// These are public delegate fields rather than events, so any code holding the manager can
        /// invoke or replace them. Assigning with = instead of += discards the logging handler the
        /// constructor attached.
        /// </summary>
        public Action<String> ProductManagerPurchaseProcessingError;

        public Action ProductManagerInventoryUpdated;
        
        public Action<IInAppProduct> ProductManagerProductPurchaseStarted;
        public Action<IInAppProduct> ProductManagerProductPurchaseSucceeded;
        public Action<IInAppProduct> ProductManagerProductPurchaseFailed;
        public Action<IInAppProduct> ProductManagerProductPurchaseCanceled;

        public Action ProductManagerProductRestoreStarted;
        public Action<IInAppProduct> ProductManagerProductRestoreSucceed;
        public Action ProductManagerProductRestoreFinished;
        public Action ProductManagerProductRestoreFailed;
        public Action ProductManagerProductRestoreCanceled;

        protected static String TAG = "IProductManager";
        /// <summary>
        /// Lookup from product id to product. This class never assigns it, so it stays null until a
        /// subclass fills it.
        /// </summary>
        protected Dictionary<String, IInAppProduct> _ContentPackByProductId;

        /// <summary>
        /// Readonly and set once in the constructor. It decides both whether handlers are attached
        /// and whether every log helper writes anything.
        /// </summary>
        protected readonly bool _DoLog;

        public abstract void QueryInventory(List<IInAppProduct> products);
        public abstract void RequeryInventory();

        public abstract bool ProductIsPurchased(String productId);

        public abstract void PurchaseProduct(String productId);

        public abstract void RestorePreviousPurchases();

        public abstract void PurgePurchases();

        /// <summary>
        /// With doLog false, every notification field stays null until something subscribes.
        /// Invoking one without a null check would then throw NullReferenceException.
        /// </summary>
        protected IProductManager(bool doLog = true)
        {
            _DoLog = doLog;

            if (_DoLog)
            {
                ProductManagerPurchaseProcessingError += (msg) => LogError(TAG, "ProductManagerPurchaseProcessingError {0}", msg);

                ProductManagerInventoryUpdated += () => LogInfo(TAG, "ProductManagerInventoryUpdated");

                // A null product is logged with an empty name instead of throwing, and the same
                // pattern is used for every product-carrying notification.
                ProductManagerProductPurchaseStarted += (product) => LogInfo(TAG, "ProductManagerProductPurchaseStarted {0}", product != null ? product.name : String.Empty);
                ProductManagerProductPurchaseSucceeded += (product) => LogInfo(TAG, "ProductManagerProductPurchaseSucceeded {0}", product != null ? product.name : String.Empty);
                ProductManagerProductPurchaseFailed += (product) => LogError(TAG, "ProductManagerProductPurchaseFailed {0}", product != null ? product.name : String.Empty);
                ProductManagerProductPurchaseCanceled += (product) => LogWarn(TAG, "ProductManagerProductPurchaseCanceled {0}", product != null ? product.name : String.Empty);

                ProductManagerProductRestoreStarted += () => LogInfo(TAG, "ProductManagerProductRestoreStarted");
                ProductManagerProductRestoreSucceed += (product) => LogInfo(TAG, "ProductManagerProductRestoreSucceed {0}", product != null ? product.name : String.Empty);
                ProductManagerProductRestoreFinished += () => LogInfo(TAG, "ProductManagerProductRestoreFinished");
                ProductManagerProductRestoreFailed += () => LogError(TAG, "ProductManagerProductRestoreFailed");
                ProductManagerProductRestoreCanceled += () => LogWarn(TAG, "ProductManagerProductRestoreCanceled");
            }
        }

        /// <summary>
        /// Uses the static Serilog logger and attaches the tag through ForContext. A placeholder
        /// such as {0} in messageTemplate is filled in order from propertyValues.
        /// </summary>
        protected void LogInfo(String tag, String messageTemplate, params object[] propertyValues)
        {
            if (_DoLog)
            {
                Log.ForContext("TAG", tag).Information(messageTemplate, propertyValues);
            }
        }

        protected void LogDebug(String tag, String messageTemplate, params object[] propertyValues)
        {
            if (_DoLog)
            {
                Log.ForContext("TAG", tag).Debug(messageTemplate, propertyValues);
            }
        }

        protected void LogWarn(String tag, String messageTemplate, params object[] propertyValues)
        {
            if (_DoLog)
            {
                Log.ForContext("TAG", tag).Warning(messageTemplate, propertyValues);
            }
        }

        protected void LogError(String tag, String messageTemplate, params object[] propertyValues)
        {
            if (_DoLog)
            {
                Log.ForContext("TAG", tag).Error(messageTemplate, propertyValues);
            }
        }

        /// <summary>
        /// This overload hands the exception to Serilog, so its details are stored with the entry.
        /// </summary>
        protected void LogError(String tag, Exception e, String messageTemplate, params object[] propertyValues)
        {
            if (_DoLog)
            {
                Log.ForContext("TAG", tag).Error(e, messageTemplate, propertyValues);
            }
        }
    }
}
