/*
 * Carries the fields of one blend record, with its detail entries, as a plain serializable data
 * object; it holds no logic and checks none of its values.
 */
using System;
using System.Collections.Generic;


namespace Zalvotia.Ics.Blend.Records.Dtos
{
    [Serializable]
    public class CreateUpdateBlendRecordDto
    {
        public string SrcId { get; set; }

        public string DeviceNo { get; set; }

        public string Mark { get; set; }

        public string ProjName { get; set; }

        public string Code { get; set; }

        public string ConsPos { get; set; }

        public string BetLev { get; set; }

        public double ProdMete { get; set; }

        public double MixLast { get; set; }

        public DateTime ProdTimE { get; set; }

        public string Cement { get; set; }

        public string Recipe { get; set; }

        public int State { get; set; }

        /// <summary>
        /// Nullable, so a record can carry no component at all.
        /// </summary>
        public Guid? ComponentId { get; set; }

        /// <summary>
        /// Not initialized here, so it stays null unless the caller assigns a list.
        /// </summary>
        public List<CreateUpdateBlendDetailDto> Details { get; set; }
    }
}
