/*
 * Sends one contract to the AutoVIP service from a background worker action. GetSmlouvy builds the
 * service record by reflection, copying each entity property whose name, writability and type
 * match. DoWork sends that record, marks the entity as delivered and sets the Success flag, or
 * logs the exception and leaves Success false.
 */
namespace JaldaLia
{
    using System;
    using System.Reflection;
    using JaldaLia.Common;
    using JaldaLia.Entities;
    using JaldaLia.ServiceReferenceAutoVIP;

    using BitFactory.Logging;

    /// <summary>
    /// Akce pro zaslání dat smlouvy do CIS: the contract's columns go by name into the
    /// service's Smlouvy record; a delivered contract is marked ZASLANO_DO_CIS (not saved here).
    /// </summary>
    internal class ActionSendSmlouvaDataToCIS : HardWorkerAction
    {
        private readonly EntitySMLOUVY _entity;

        public ActionSendSmlouvaDataToCIS(EntitySMLOUVY entity)
        {
            Success = false;
            _entity = entity;
        }

        /// <summary>
        /// A Smlouvy property with no same-named entity property, no setter or an unassignable type
        /// keeps its default value in the record sent.
        /// </summary>
        private Smlouvy GetSmlouvy()
        {
            var smlouvy = new Smlouvy();
            foreach (PropertyInfo target in typeof(Smlouvy).GetProperties())
            {
                PropertyInfo source = typeof(EntitySMLOUVY).GetProperty(target.Name);
                if (source != null && target.CanWrite && target.PropertyType.IsAssignableFrom(source.PropertyType))
                {
                    target.SetValue(smlouvy, source.GetValue(_entity, null), null);
                }
            }
            return smlouvy;
        }

        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo("Zasílám smlouvu...");
            HardWorker.OnProgressChanged(string.Empty, "Probíhá zasílání smlouvy...", 100);
            try
            {
                new ServicesAutoVIPClient().SendDataAvip(GetSmlouvy());
                // The flag is set only after SendDataAvip returns without throwing, so a failed
                // send leaves the entity unmarked.
                _entity.ZASLANO_DO_CIS = true;
                Success = true;
            }
            catch (Exception ex)
            {
                Success = false;
                HelperException.LogException(ex);
            }
        }
    }
}
