/*
 * Location record stored as a table row, the longitude-latitude pair returned for tracks, and the
 * track request naming a client and an inclusive time window.
 */
namespace Zalvotia.Ics.Helmet.Records.Dtos;

public class HelmetRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }

    public double Lng { get; set; }

    public double Lat { get; set; }

    public DateTime Time { get; set; }
}

public class HelmetLngLatDto
{
    public double Lng { get; set; }

    public double Lat { get; set; }
}

public class HelmetRecordRequestDto
{
    public Guid ClientId { get; set; }

    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }
}
