// Stands in for the MPLATFORMLib engine, which can't run here: the props that every engine object
// keeps (IMFProps, IMProps), a flat list of names and values; it knows no infos and no options.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Props : IMFProps, IMProps
    {
        internal readonly NamedValues props = new NamedValues();

        public void PropsSet(string _bsPropName, string _bsPropValue) => props.Set(_bsPropName, _bsPropValue);

        public void PropsGet(string _bsPropName, out string _pbsPropValue) => _pbsPropValue = props.Get(_bsPropName);

        public void PropsGetCount(string _bsNodeName, out int _pnCount) => _pnCount = props.Count;

        public void PropsGetByIndex(string _bsNodeName, int _nIndex, out string _pbsPropName, out string _pbsPropValue, out int _pbNode)
        {
            _pbsPropName = props[_nIndex].Key;
            _pbsPropValue = props[_nIndex].Value;
            _pbNode = 0;
        }

        public void PropsRemove(string _bsPropName) => props.Remove(_bsPropName);

        public void PropsInfoGet(string _bsPropName, eMInfoType _eType, out string _pbsInfo) => _pbsInfo = "";

        public void PropsOptionGetCount(string _bsPropName, out int _pnOptionCount) => _pnOptionCount = 0;

        public void PropsOptionGetByIndex(string _bsPropName, int _nOptionIdx, out string _pbsOptionValue, out string _pbsHelp) =>
            throw NoOption(_bsPropName, _nOptionIdx);

        public void PropsOptionSetByIndex(string _bsPropName, int _nOptionInx) => throw NoOption(_bsPropName, _nOptionInx);

        public void PropsOptionGet(string _bsPropName, out int _pnOptionIdx, out string _pbsOptionValue, out string _pbsHelp)
        {
            _pnOptionIdx = -1;
            _pbsOptionValue = props.Get(_bsPropName);
            _pbsHelp = "";
        }

        static ArgumentOutOfRangeException NoOption(string name, int index) =>
            new ArgumentOutOfRangeException(nameof(index), index, "the engine stand-in knows no options of " + name);
    }
}
