using System.Runtime.Serialization;
using System.IO;

namespace PacketManagement
{
    /// <summary>
    /// The class constraint on T is what lets ExtractObjectFromBuffer use "as T".
    /// </summary>
    public class SerializationHelper<T> where T : class
    {
        /// <summary>
        /// The returned bytes hold the whole serialized object, so a packet is exactly as long as
        /// its serialized form.
        /// </summary>
        public static byte[] PrepareObjectForTransmission(T obj)
        {
            //Initialize the memory stream
            MemoryStream memoryStream = new MemoryStream();
            
            //Initialize the serializer
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
           
            //Serialize the object into the memory stream
            serializer.WriteObject(memoryStream, obj);

            //Flush the serialized data to the memory stream
            memoryStream.Flush();
            
            //Seek to the begining of the serialized data
            memoryStream.Seek(0, SeekOrigin.Begin);
            
            //The size of the memory stream is the packet size
            byte[] packet = new byte[memoryStream.Length];
            
            //Pop the serialized data into the packet buffer
            memoryStream.Read(packet, 0, packet.Length);
            
            //Return the serialized buffer
            return packet;
        }

        /// <summary>
        /// rxData must be a whole buffer from PrepareObjectForTransmission for the same T.
        /// </summary>
        public static T ExtractObjectFromBuffer(byte[] rxData)
        {
            //Initialize the memory stream
            MemoryStream memoryStream = new MemoryStream(rxData);
            
            //Initialize the serializer
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            
            // "as" gives null instead of throwing when the result is not a T.
            return serializer.ReadObject(memoryStream) as T;
        }
    }
}
