/*
 * Configuration type that currently has no fields.
 */
namespace Vellerel.Unification.Models.Graph;

public class ClientColorChallengeConfig
{
}
