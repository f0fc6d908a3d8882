using System;
using System.ComponentModel;
using System.IO;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>POCO object for Temperature Table</summary>
    public class TMATemperatureCalTable : ICloneable, IDeepCopyableFrom, INotifyPropertyChanged
    {
        /// <summary>Initializes a new instance of class TemperatureCalTable</summary>
        public TMATemperatureCalTable()
        {

        }

        /// <summary>Initializes a new instance of class TemperatureCalTable</summary>
        public TMATemperatureCalTable(BinaryReader reader, int instrumentVersion)
        {
            // Consumes exactly 8 bytes: observed then correct temperature, each a single.
            this.FromBinary(reader, instrumentVersion);
        }

        /// <summary>Gets or sets temperature at point with id = 0 on observed scale</summary>
        public float ObservedTemp
        {
            get { return _obserevedTemp; }
            set
            {
                _obserevedTemp = value;
                // Raised on every assignment, even when the value is unchanged.
                OnPropertyChanged("ObservedTemp");
            }
        } float _obserevedTemp = 0.0f;

        /// <summary>Gets or sets the temperature at point with id = 0 on correct scale</summary>
        public float CorrectTemp
        {
            get { return _correctTemp; }
            set
            {
                _correctTemp = value;
                OnPropertyChanged("CorrectTemp");
            }
        } float _correctTemp = 0.0f;

        /// <summary>Copies the contents of that TemperatureCalTable to this TemperatureCalTable.</summary>
        /// <param name="o">The TemperatureCalTable being copied.</param>
        public void CopyFrom(object o)
        {
            CheckParameter.ForNull(o, null);
            TMATemperatureCalTable cal = o as TMATemperatureCalTable;
            CheckParameter.ForAsFailure(cal, null);

            // Goes through the setters, so each copied value raises PropertyChanged.
            this.ObservedTemp = cal.ObservedTemp;
            this.CorrectTemp = cal.CorrectTemp;
        }
        /// <summary>Returns a new TemperatureCalTable that is a deep copy of this TemperatureCalTable.</summary>
        /// <returns>A new TemperatureCalTable that is a deep copy of this TemperatureCalTable.</returns>
        public object Clone()
        {
            TMATemperatureCalTable clone = new TMATemperatureCalTable();
            clone.CopyFrom(this);
            return clone;
        }
        /// <summary>To serialize to binary</summary>
        public void ToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // Order is observed then correct; FromBinary and the temperature-cal commands rely on
            // it.
            writer.Write(this.ObservedTemp);
            writer.Write(this.CorrectTemp);
        }

        /// <summary>To deserialize from binary</summary>
        public void FromBinary(BinaryReader reader, int instrumentVersion)
        {
            this.ObservedTemp = reader.ReadSingle();
            this.CorrectTemp = reader.ReadSingle();
        }


        /// <summary> Event for Property Changed</summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>Method to call property changed</summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copying the handler to a local first avoids a race if the last subscriber detaches
            // between the check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
