/*
 * Accident categories; members take ordinals 0 through 5 in declaration order.
 */
namespace TrafficAccidents.Domain.Accidents;

public enum AccidentType
{
    CHOQUE,
    ATROPELLO,
    VOLCAMIENTO,
    CAIDA_OCUPANTE,
    INCENDIO,
    OTRO
}
