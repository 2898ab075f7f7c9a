/*
 * Wraps one AutoMapper Mapper built from a configuration holding three profiles, which cover data
 * contracts, data objects and entities.
 */
using AutoMapper;
using BravaLin.Managers.Interfaces;
using BravaLin.Profiles;

namespace BravaLin.Managers.Mappers
{
    public class ServiceMapper : IServiceMapper
    {
        protected internal MapperConfiguration Config { get; }
        private readonly Mapper _mapper;

        public ServiceMapper()
        {
            // The configuration is built once per instance; a type pair missing from these
            // profiles fails when Map is called, not here.
            Config = new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<DataContractEntityProfile>();
                cfg.AddProfile<DataObjectEntityProfile>();
                cfg.AddProfile<DataContractDataObjectProfile>();
            });
            _mapper = new Mapper(Config);
        }

        public TDestination Map<TSource, TDestination>(TSource value)
        {
            return _mapper.Map<TSource, TDestination>(value);
        }

        public TDestination Map<TDestination>(object value)
        {
            return _mapper.Map<TDestination>(value);
        }
    }
}
