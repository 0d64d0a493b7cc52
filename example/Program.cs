using System;
using System.Linq;
using System.Reflection;

/// <summary>
/// The start: `dotnet run --project example -- job [input...]` runs one job of the project on the
/// input given and prints what comes back; with no job it lists them. Each job is a static method
/// marked [Job] in example/Jobs.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		var jobs = typeof(Program).Assembly.GetTypes()
			.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
			.Select(m => (method: m, job: m.GetCustomAttribute<JobAttribute>()))
			.Where(j => j.job != null)
			.OrderBy(j => j.job.Name, StringComparer.Ordinal)
			.ToList();
		var chosen = args.Length == 0 ? default : jobs.FirstOrDefault(j => j.job.Name == args[0]);
		if (chosen.method == null)
		{
			Console.WriteLine(args.Length == 0 ? "Jobs:" : $"Unknown job '{args[0]}'. Jobs:");
			foreach (var (_, job) in jobs)
			{
				Console.WriteLine($"  {job.Name} {job.Usage}");
			}
			return args.Length == 0 ? 0 : 2;
		}
		try
		{
			var result = chosen.method.Invoke(null, new object[] { args.Skip(1).ToArray() });
			return result is int code ? code : 0;
		}
		catch (TargetInvocationException e)
		{
			Console.Error.WriteLine(e.InnerException);
			return 1;
		}
	}
}

/// <summary>Marks a static method taking string[] as a job of the start.</summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class JobAttribute : Attribute
{
	public JobAttribute(string name, string usage = "")
	{
		Name = name;
		Usage = usage;
	}

	public string Name { get; }
	public string Usage { get; }
}
