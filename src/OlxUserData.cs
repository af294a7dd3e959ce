/*
 * Property bags that Newtonsoft.Json fills from a seller profile response by matching JSON keys to
 * property names; OlxUserData nests an OlxUserImages array and one OlxShowroomAddress.
 */
using Newtonsoft.Json;

namespace Obsalin;

public class OlxUserData
{
   public string? about { get; set; }
   public bool anonymous { get; set; }
   public bool has_phone { get; set; }
   public int id { get; set; }
   public OlxUserImages[]? images { get; set; }
   public bool is_banned { get; set; }
   public bool is_business { get; set; }
   public bool is_phone_visible { get; set; }
   public string? lang { get; set; }
   /// <summary>
   /// Typed as object, so Newtonsoft.Json keeps JSON objects or arrays here as JToken instances for
   /// callers to inspect.
   /// </summary>
   public object? locations { get; set; }
   public string? name { get; set; }
   public bool name_provided { get; set; }
   public string? phone { get; set; }
   public OlxShowroomAddress? showroom_address { get; set; }
   public string? verification_status { get; set; }
}

public class OlxUserImages
{
   public string? external_id { get; set; }
   public int height { get; set; }
   public long id { get; set; }
   public string? url { get; set; }
}

public class OlxShowroomAddress
{
   public string? Pincode { get; set; }
   public string? addressLine1 { get; set; }
   public string? addressLine2 { get; set; }
   public string? locality { get; set; }
   public string? city { get; set; }
   public string? state { get; set; }
   /// <summary>
   /// Coordinates are kept as strings, so callers must parse them before using them as numbers.
   /// </summary>
   public string? latitude { get; set; }
   public string? longitude { get; set; }
}
