// Stands in for DryIoc's Rules (the DryIoc package is not served here): the container settings App.cs passes.
using System;
using System.Collections.Generic;

namespace DryIoc
{
    public sealed class Rules
    {
        public static readonly Rules Default = new Rules(false, SelectSingleFactory);

        private Rules(bool useInterpretation, Func<IReadOnlyList<Factory>, Factory> factorySelector)
        {
            UseInterpretation = useInterpretation;
            FactorySelector = factorySelector;
        }

        /// <summary>
        /// Services are created by reflection (interpreted) rather than by compiled code; this stand-in
        /// always works that way.
        /// </summary>
        public bool UseInterpretation { get; }

        /// <summary>
        /// Picks which of a service's registrations is resolved.
        /// </summary>
        public Func<IReadOnlyList<Factory>, Factory> FactorySelector { get; }

        public Rules WithUseInterpretation()
        {
            return new Rules(true, FactorySelector);
        }

        public Rules WithFactorySelector(Func<IReadOnlyList<Factory>, Factory> factorySelector)
        {
            return new Rules(UseInterpretation, factorySelector);
        }

        public static Func<IReadOnlyList<Factory>, Factory> SelectLastRegisteredFactory()
        {
            return factories => factories[factories.Count - 1];
        }

        private static Factory SelectSingleFactory(IReadOnlyList<Factory> factories)
        {
            if (factories.Count > 1)
            {
                throw new ContainerException("Several registrations of " + factories[0].ImplementationType.FullName + "'s service and no rule to pick one.");
            }
            return factories[0];
        }
    }
}
