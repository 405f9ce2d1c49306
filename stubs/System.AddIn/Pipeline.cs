// Stand-in for the framework's System.AddIn and System.AddIn.Contract, which Mono lacks: the
// pipeline attributes, IContract, ContractBase and ContractHandle that the add-in segments use.
using System;
using System.AddIn.Contract;
using System.Collections.Generic;

namespace System.AddIn
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public AddInAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Description { get; set; }
        public string Version { get; set; }
        public string Publisher { get; set; }
    }
}

namespace System.AddIn.Contract
{
    public interface IContract
    {
        IContract QueryContract(string contractIdentifier);
        int GetRemoteHashCode();
        bool RemoteEquals(IContract contract);
        string RemoteToString();
        int AcquireLifetimeToken();
        void RevokeLifetimeToken(int token);
    }
}

namespace System.AddIn.Pipeline
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class AddInBaseAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAdapterAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HostAdapterAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class AddInContractAttribute : Attribute { }

    /// <summary>
    /// IContract for an add-in side adapter: it answers for the contracts it implements and counts
    /// the lifetime tokens that host-side handles hold on it.
    /// </summary>
    public class ContractBase : MarshalByRefObject, IContract
    {
        private readonly HashSet<int> tokens = new HashSet<int>();
        private int nextToken;

        public virtual IContract QueryContract(string contractIdentifier)
        {
            foreach (var type in GetType().GetInterfaces())
                if (type.AssemblyQualifiedName == contractIdentifier || type.FullName == contractIdentifier)
                    return this;
            return null;
        }

        public virtual int GetRemoteHashCode() => GetHashCode();

        public virtual bool RemoteEquals(IContract contract) => Equals(contract);

        public virtual string RemoteToString() => ToString();

        public int AcquireLifetimeToken()
        {
            lock (tokens)
            {
                tokens.Add(++nextToken);
                return nextToken;
            }
        }

        public void RevokeLifetimeToken(int token)
        {
            lock (tokens)
                tokens.Remove(token);
        }
    }

    /// <summary>
    /// Holds a lifetime token on a contract until disposed.
    /// </summary>
    public class ContractHandle : IDisposable
    {
        private readonly int token;

        public ContractHandle(IContract contract)
        {
            Contract = contract ?? throw new ArgumentNullException(nameof(contract));
            token = contract.AcquireLifetimeToken();
        }

        public IContract Contract { get; private set; }

        public void Dispose()
        {
            Contract?.RevokeLifetimeToken(token);
            Contract = null;
        }
    }
}
