// Stand-in for WMI's System.Management (a part of the Windows host that Mono does not implement):
// only what Versatil's printers screen calls. The Win32_Printer query is answered with the printers
// installed on this machine (PrinterSettings.InstalledPrinters, the CUPS queues under Mono), each
// with its "Name"; any other query throws NotImplementedException, as Mono's System.Management does.
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        readonly string _consulta;

        public ManagementObjectSearcher(string queryString)
        {
            _consulta = queryString;
        }

        /// <summary>
        /// Runs the query now (each call reads the printers again, as a WMI query does).
        /// </summary>
        public ManagementObjectCollection Get()
        {
            // The printers screen's query is the only one answered.
            if (!Regex.IsMatch(_consulta ?? string.Empty, @"^\s*SELECT\s+\*\s+FROM\s+Win32_Printer\s*$", RegexOptions.IgnoreCase))
            {
                throw new NotImplementedException(_consulta);
            }
            List<ManagementBaseObject> impresoras = new List<ManagementBaseObject>();
            foreach (string nombre in PrinterSettings.InstalledPrinters)
            {
                impresoras.Add(new ManagementBaseObject(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { { "Name", nombre } }));
            }
            return new ManagementObjectCollection(impresoras);
        }
    }

    public class ManagementObjectCollection
    {
        readonly List<ManagementBaseObject> _objetos;

        internal ManagementObjectCollection(List<ManagementBaseObject> objetos)
        {
            _objetos = objetos;
        }

        public IEnumerator<ManagementBaseObject> GetEnumerator() => _objetos.GetEnumerator();
    }

    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> _propiedades;

        internal ManagementBaseObject(Dictionary<string, object> propiedades)
        {
            _propiedades = propiedades;
        }

        public object GetPropertyValue(string propertyName)
        {
            if (!_propiedades.TryGetValue(propertyName, out object valor))
            {
                throw new NotImplementedException("Win32_Printer." + propertyName);
            }
            return valor;
        }
    }
}
