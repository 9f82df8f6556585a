/*
 * Declares a WCF service contract and the data contract it uses. The contract has four operations:
 * a number echo, a CompositeType round trip, a credential check that hands back a name and a
 * designation, and a per-user attendance listing. UserRecord has no members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SelveRa
{
    class UserRecord
    {
        public UserRecord()
        {

        }
    }
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        string GetData(int value);       

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        /// <summary>
        /// designation is passed by ref so the call can return a second value alongside the
        /// returned name.
        /// </summary>
        [OperationContract]
        string login(string username, string password, ref string designation);     

       /// <summary>
       /// Returns a flat list rather than records; the implementation appends fourteen strings per
       /// matching row in a fixed order.
       /// </summary>
       [OperationContract]
       List<string> getdatabyusername(string Username);

    }

    // Use a data contract as illustrated in the sample below to add composite types to service operations.
    [DataContract]
    public class CompositeType
    {

        /// <summary>
        /// A new instance starts with BoolValue true and StringValue "Hello ".
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";
        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }

}
