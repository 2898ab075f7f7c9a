using BravaLin.Common.Extensions;
using BravaLin.Entities;
using BravaLin.Managers.Interfaces;

namespace BravaLin.Managers.Base
{
    /// <summary>
    /// Gives derived managers the shared toolkit for connectivity checks and mapping.
    /// </summary>
    public class ManagerBase
    {
        public ManagerBase(IManagerToolkit managerToolkit)
        {
            ManagerToolkit = managerToolkit;
        }

        protected IManagerToolkit ManagerToolkit { get; }

        /// <summary>
        /// Reads a reply in the JSON envelope {"success", "message", "data"} (or "&lt;fail&gt;text&lt;/fail&gt;"):
        /// IsOk and Message come from the envelope, Data from "data" read as TDataContract and mapped
        /// to T. A null reply is not ok.
        /// </summary>
        protected ManagerResult<T> ToResult<T, TDataContract>(string response) where T : IEntity
        {
            var parse = response.ParseJSONResultWithDataContractBase<TDataContract>();
            return new ManagerResult<T> { IsOk = parse.Ok, Message = parse.Message, Data = parse.Ok ? ManagerToolkit.Map<T>(parse.Data) : default };
        }

        /// <summary>
        /// The same envelope, with "data" read straight into T.
        /// </summary>
        protected static ManagerResult<T> ToResult<T>(string response) where T : IEntity
        {
            var parse = response.ParseJSONResultWithDataContractBase<T>();
            return new ManagerResult<T> { IsOk = parse.Ok, Message = parse.Message, Data = parse.Data };
        }

        /// <summary>
        /// The same envelope, for calls that return no data.
        /// </summary>
        protected static ManagerResult ToResult(string response)
        {
            var parse = response.ParseJSONResultWithDataContractBase();
            return new ManagerResult { IsOk = parse.Ok, Message = parse.Message };
        }
    }
}
