// Stand-in for Volo.Abp.Ddd.Application(.Contracts) and Volo.Abp.Ddd.Domain (not served here): the DTO bases,
// the app service interfaces and their implementations over an EF Core DbContext.
using System.Linq.Dynamic.Core;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Entities
{
    public class EntityNotFoundException(Type entityType, object id) : Exception($"{entityType.Name} {id} was not found.");
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }
        /// <summary>
        /// This stub checks no upper limit; ABP rejects counts above its maximum, 1000 by default.
        /// </summary>
        public int MaxResultCount { get; set; } = 10;
        public string Sorting { get; set; }
    }

    public class ListResultDto<T>
    {
        /// <summary>
        /// Unset Items stays null here, unlike ABP, where it reads as an empty list.
        /// </summary>
        public IReadOnlyList<T> Items { get; set; }
    }

    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IReadOnlyAppService<TDto, TKey, TGetListInput> : IRemoteService
    {
        Task<TDto> GetAsync(TKey id);
        Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input);
    }

    public interface ICrudAppService<TDto, TKey, TGetListInput, TCreateInput, TUpdateInput> : IReadOnlyAppService<TDto, TKey, TGetListInput>
    {
        Task<TDto> CreateAsync(TCreateInput input);
        Task<TDto> UpdateAsync(TKey id, TUpdateInput input);
        Task DeleteAsync(TKey id);
    }

    public abstract class ReadOnlyAppService<TEntity, TDto, TKey, TGetListInput>(DbContext dbContext)
        : IReadOnlyAppService<TDto, TKey, TGetListInput>, ITransientDependency
        where TEntity : class where TGetListInput : PagedAndSortedResultRequestDto
    {
        protected DbContext DbContext { get; } = dbContext;

        protected async Task<TEntity> GetEntityByIdAsync(TKey id) =>
            await DbContext.Set<TEntity>().FindAsync(id) ?? throw new EntityNotFoundException(typeof(TEntity), id);

        public virtual async Task<TDto> GetAsync(TKey id) => (await GetEntityByIdAsync(id)).Adapt<TDto>();

        public virtual async Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input)
        {
            IQueryable<TEntity> query = DbContext.Set<TEntity>();
            // Without Sorting this stub leaves rows unordered; ABP applies a default order, such
            // as by Id.
            if (!string.IsNullOrEmpty(input.Sorting)) query = query.OrderBy(input.Sorting);
            return new PagedResultDto<TDto>
            {
                TotalCount = await query.LongCountAsync(),
                Items = (await query.Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync()).Adapt<List<TDto>>()
            };
        }
    }

    public abstract class CrudAppService<TEntity, TDto, TKey, TGetListInput, TCreateInput, TUpdateInput>(DbContext dbContext)
        : ReadOnlyAppService<TEntity, TDto, TKey, TGetListInput>(dbContext), ICrudAppService<TDto, TKey, TGetListInput, TCreateInput, TUpdateInput>
        where TEntity : class where TGetListInput : PagedAndSortedResultRequestDto
    {
        public virtual async Task<TDto> CreateAsync(TCreateInput input)
        {
            var entity = DbContext.Add(input.Adapt<TEntity>()).Entity;
            await DbContext.SaveChangesAsync();
            return entity.Adapt<TDto>();
        }

        public virtual async Task<TDto> UpdateAsync(TKey id, TUpdateInput input)
        {
            var entity = input.Adapt(await GetEntityByIdAsync(id));
            await DbContext.SaveChangesAsync();
            return entity.Adapt<TDto>();
        }

        public virtual async Task DeleteAsync(TKey id)
        {
            // An unknown id throws here, while ABP's delete by id returns without error.
            DbContext.Remove(await GetEntityByIdAsync(id));
            await DbContext.SaveChangesAsync();
        }
    }
}
