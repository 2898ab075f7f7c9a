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
    }
}
