/*
 * Plain data holders that each identify a device by dev_type, dev_addr and dev_loop and add one
 * payload: a 32-bit dev_data value, an error_type with 32-bit error_data, or a 16-bit type_l with
 * a 32-bit type_h.
 */
using System;

namespace CommonEntity
{
    public class ts_deviceitem
    {
        public Int16 dev_type { get; set; }

        public Int16 dev_addr { get; set; }

        public Int16 dev_loop { get; set; }

        public Int32 dev_data { get; set; }
    }


    public class ts_faultitem
    {
        public Int16 dev_type { get; set; }

        public Int16 dev_addr { get; set; }

        public Int16 dev_loop { get; set; }

        public Int16 error_type { get; set; }

        public Int32 error_data { get; set; }
    }



    public class ts_controlitem 
    {
        public Int16 dev_type { get; set; }

        public Int16 dev_addr { get; set; }

        public Int16 dev_loop { get; set; }

        public Int16 type_l { get; set; }

        public Int32 type_h { get; set; }
    }
}
