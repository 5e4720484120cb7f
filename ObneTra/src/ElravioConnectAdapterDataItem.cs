using System;

namespace ObneTra
{
    /// <summary>
    /// Base (or common) class for both events and samples
    /// </summary>
    public class ElravioConnectAdapterDataItem
    {
        protected string mName;
        public bool Changed
        {
            get
            {
                return mChanged;
            }
        }
        protected object mValue = "UNAVAILABLE";
        protected bool mChanged = true;
        
        public ElravioConnectAdapterDataItem(string name)
        {
            mName = name;
        }
        
        public object Value
        {
            get
            {
                return mValue;
            }
            set
            {
                if (!Equals(mValue, value))
                {
                    mValue = value;
                    mChanged = true;
                }
            }
        }
        public virtual void Unavailable()
        {
            Value = "UNAVAILABLE";
        }
        public override string ToString()
        {
            return (mName + "|" + mValue);
        }
    }

    /// <summary>
    /// A dataitem that was defined as Event (as per MTC spec)
    /// </summary>
    public class ElravioConnectAdapterEvent : ElravioConnectAdapterDataItem
    {
        public ElravioConnectAdapterEvent(string name) : base(name)
        {
        }
    }

    /// <summary>
    /// A dataitem that was defined as Sample (as per MTC spec)
    /// </summary>
    public class ElravioConnectAdapterSample : ElravioConnectAdapterDataItem
    {
        public ElravioConnectAdapterSample(string name) : base(name)
        {
        }
    }
}
