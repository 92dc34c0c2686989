/*
 * Hands out one EntitiesModel per thread, cached in a thread data slot named after the current
 * context ID. The first call on a thread builds the model from the "UserData" connection string,
 * and later calls on that thread get the same instance back.
 */
using System;
using System.Threading;
using BitFactory.Logging;
using Telerik.OpenAccess;
using System.Configuration;

namespace JaldaLia.Entities
{
    public class ContextFactory
    {
        public static EntitiesModel ObtainContext()
        {
            EntitiesModel context = null;
            string contextName = Thread.CurrentContext.ContextID.ToString(System.Globalization.CultureInfo.InvariantCulture);
            LocalDataStoreSlot namedSlot = Thread.GetNamedDataSlot(contextName);
            if (namedSlot != null)
            {
                context = (EntitiesModel)Thread.GetData(namedSlot);
            }
            if (context == null)
            {
                // Reached on a thread's first call, or when the slot is empty. The new model is
                // stored so that later calls on this thread share it.
                context = new EntitiesModel(ConfigurationManager.ConnectionStrings["UserData"].ConnectionString);
                if (namedSlot == null) namedSlot = Thread.AllocateNamedDataSlot(contextName);
                Thread.SetData(namedSlot, context);
            }

            return context;
        }
    }
}
