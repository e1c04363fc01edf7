/*
 * Thrown when a domain rule is broken, carrying the rule's message.
 */
namespace TrafficAccidents.Domain.Common;

public class DomainException(string message) : Exception(message);
